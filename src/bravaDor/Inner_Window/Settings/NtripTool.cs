/*
 * Runs a window that links an NTRIP caster with a local TCP endpoint. An MSSClient, aliased as
 * NtripClient, talks to the caster, and an NtripServer is built on the target address and port.
 * Caster data is passed on to the server, and GGA bytes from the server go to the caster unless
 * manual GGA is on. Settings are kept as key=value lines in NtripSettings.txt and mountpoints in
 * sourcetable.dat; both are read at construction and in SetTargetNet, and rewritten whenever a
 * setting changes. Client, server and timer callbacks arrive off the UI thread and reach the
 * controls through Invoke wrappers, while isConnect decides whether a close is followed by a
 * reconnect 5 s later.
 */
using bravaDor.Communication;
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using NtripClient = bravaDor.Communication.MSSClient;

namespace bravaDor.Inner_Window.Settings
{
    /// <summary>
    /// NTRIP设置页面类
    /// </summary>
    public partial class NtripTool : Form
    {
        /// <summary>
        /// Messages come in pairs, Chinese at the even index and English at the odd one, and are
        /// read as showStr[base + lang]. For example, base 20 with lang 1 gives "Download Source
        /// Table". Index 21 is read on its own as a fixed English value, which keeps the saved
        /// mountpoint text the same whatever the language.
        /// </summary>
        private string[] showStr =
        {
            "NTRIP设置保存",
            "NTRIP Settings Saved",
            "NTRIP设置失败",
            "Ntrip Settings Failed",
            "NTRIP客户端正在尝试连接",
            "NTRIP Client is attempting to connect",
            "NTRIP客户端已连接，正在等待数据",
            "NTRIP Client is Connected, Waiting for Data",
            "NTRIP客户端正在接收数据",
            "NTRIP Client is receiving data",
            "NTRIP客户端已断开连接",
            "NTRIP Client is Disconnected",
            "连接",
            "Connect",
            "断开连接",
            "Disconnect",
            "连接NTRIP网络失败",
            "Failed to connect to the NTRIP network",
            "连接甲板单元网络失败",
            "Failed to connect deck unit network",
            "下载资源表格",
            "Download Source Table",
            "字节收到",
            " bytes Received",
            "GPS定位质量下降",
            "GPS Fix Quality Degraded",
            "GPS定位质量提高",
            "GPS Fix Quality Increased",
            "跟踪的卫星数量减少",
            "Number of Satellites tracked Decreased",
            "跟踪的卫星数量增加",
            "Number of Satellites tracked Increased",
            "从",
            " from ",
            "到",
            " to ",
            "正在解算或解算失败",
            "Solving or failing to solve",
            "H-DOP以前是",
            "H-DOP was ",
            "，现在是",
            " and now is ",
            "H-DOP没有改变还是",
            "H-DOP unchanged at ",
            "没有GGA数据",
            "Empty GGA data",
            "校正站ID改变",
            "Correction Station ID changed",
            "Options保存",
            "Options Saved",
            "Options失败",
            "Options Failed"
        };
        /// <summary>
        /// Called with (kind, value, text). The calls in this class pass (-1, -1, "-1") on a
        /// disconnect or close, (0, -1, "-1") on the first data of a connection, (0, bytes mod
        /// 5000, "0") on each later data chunk, and (1, satellite count, age field) for each parsed
        /// GGA sentence. The null-conditional calls skip it when nothing is attached.
        /// </summary>
        public System.Action<int, int, string> HandleMainNtripShow { get; set; }
        /// <summary>
        /// The tool starts in English; ApplaySrc switches the language of later messages.
        /// </summary>
        private int lang = 1; //状态变量，0表示中文，1表示English

        /// <summary>
        /// Ntrip网络地址
        /// </summary>
        private IPAddress netAddress = IPAddress.Parse("127.0.0.1");

        /// <summary>
        /// Ntrip网络端口
        /// </summary>
        private int netPort = 5601;

        /// <summary>
        /// Ntrip用户名
        /// </summary>
        private string netName = "";

        /// <summary>
        /// Ntrip密码
        /// </summary>
        private string netPwd = "";

        /// <summary>
        /// 是否使用手动GGA输出
        /// </summary>
        private bool netIsManual = true;

        /// <summary>
        /// 手动GGA纬度
        /// </summary>
        private float netLad = 29.764f;

        /// <summary>
        /// 手动GGA经度
        /// </summary>
        private float netLod = 115.798f;

        /// <summary>
        /// 选择的Ntrip源表
        /// </summary>
        private string selectSrc = "Download Source Table";

        /// <summary>
        /// 目标地址
        /// </summary>
        private string targetAddress = "192.168.56.101";

        /// <summary>
        /// 目标端口
        /// </summary>
        private int targetPort = 5600;

        /// <summary>
        /// 连接状态
        /// </summary>
        private bool isConnect = false;

        /// <summary>
        /// 读取的源表
        /// </summary>
        private string srcTable = "";

        /// <summary>
        /// 字串
        /// </summary>
        private System.IO.FileStream fileStream;

        /// <summary>
        /// 写入
        /// </summary>
        private System.IO.StreamWriter streamWriter;

        /// <summary>
        /// 读取
        /// </summary>
        private System.IO.StreamReader streamReader;

        /// <summary>
        /// 二进制写入
        /// </summary>
        private System.IO.BinaryWriter binaryWriter;

        /// <summary>
        /// NTRIP设置页面
        /// </summary>
        private NtripSet ntripSet;

        //NTRIP服务工具
        private NtripServer ntripServer;

        //NTRIP客户端与工具
        private NtripClient ntripClient;

        //定时发送GPS数据
        public System.Timers.Timer TcpTimer;

        //开关窗体
        private Options options;

        // GGA输出:
        // 0 = None
        // 1 = GPS fix (SPS)
        // 2 = DGPS fix
        // 3 = PPS fix
        // 4 = RTK
        // 5 = RTK Float
        // 6 = Dead reconing
        // 7 = Manual input Mode
        // 8 = simulation
        private string[] ggaState = { "None", "GPS", "DGPS", "Invalid", "RTK", "Float RTK", "ESTM" };
        /// <summary>
        /// Suffixes indexed by the GGA quality number 0 to 6, added to the fix-change messages in
        /// AnalysisGGA. Quality 3 shares the "(None)" text with quality 0.
        /// </summary>
        private string[] ggaQuality = { " (None)", " (GPS fix (No Differential Correction))", " (DGPS)", " (None)", " (RTK)", " (Float RTK)", " (ESTM)" };
        //0 None, 1 GPS, 2 Normal DGPS, 2 CEC DGPS, 2 TCP DGPS, 2 WAAS, 4 RTK Fix, 5 RTK Float, 6 ESTM
        private int[] ggaQualitySort = { 0, 1, 2, -1, 5, 4, -1 };
        /// <summary>
        /// Quality from the previous GGA sentence. It starts at 0, which ggaQualitySort ranks
        /// lowest among the valid values, so the first fix above quality 0 is logged as an
        /// improvement.
        /// </summary>
        private int ggaRawState = 0;
        /// <summary>
        /// Satellite count from the previous sentence, used to log increases and decreases.
        /// Starting at 0 means the first sentence with any satellites is logged as an increase.
        /// </summary>
        private int ggaRawCount = 0;
        /// <summary>
        /// HDOP from the previous sentence. It is reported only on sentences where the quality rank
        /// changes.
        /// </summary>
        private float ggaRawHDOP = 0.0f;
        /// <summary>
        /// "-1" marks that no station ID has been seen yet, so the first ID is stored without being
        /// reported as a change.
        /// </summary>
        private string ggaRawStationID = "-1";

        //NTRIP-eXV4.2
        //http://www.rtcm-ntrip.org/docs/STD_v1.0.pdf

        //NTRIP响应-ICY 200 OK 无源表
        private byte[] icyOK = new byte[12];
        private int icyPos = 0;

        //NTRIP响应-SOURCETABLE 200 OK 有源表
        private byte[] srcOK = new byte[20];
        /// <summary>
        /// Number of bytes copied into srcOK so far, from 0 to 20. It can fill across several
        /// received chunks until the 20-byte header is complete.
        /// </summary>
        private int srcPos = 0;
        /// <summary>
        /// Becomes true once the first 20 bytes match the source-table header. From then on every
        /// chunk is appended to sourcetable.dat.
        /// </summary>
        private bool srcFlag = false;
        /// <summary>
        /// True until the first chunk of each connection arrives. ClientClose sets it true again,
        /// so every new connection logs "receiving" once and resets the byte counter.
        /// </summary>
        private bool isShow = true;
        /// <summary>
        /// Total bytes of mountpoint data received on the current connection. It drives the
        /// progress bar as value mod 5000, for example 12345 gives 2345.
        /// </summary>
        private int recvCount = 0;
        private int nowConnectStatus = 5;//2开始连接 3已连接 4接收数据 5断开连接
        /// <summary>
        /// Counts 10 s timer ticks while manual GGA is on and a connection is wanted. On the fourth
        /// tick the client is closed instead of being sent a sentence, and ClientClose puts the
        /// count back to 0.
        /// </summary>
        private int sendCount = 0;//改变GGA发出时间
        private bool isForward = false;
        /// <summary>
        /// Once the count passes 1000 the message box is emptied and the count restarts from 0,
        /// which keeps the box text bounded.
        /// </summary>
        private int showMsgLine = 0;//记录当前消息行数
        private bool isHaveGPS = false;//是否有GGA数据
        /// <summary>
        /// Boolean copy of eventsFlag. It is checked before each append to the Events day file, and
        /// every place that changes one of the pair changes the other with it.
        /// </summary>
        private bool isEventsFlag = false;
        /// <summary>
        /// Boolean copy of nmeaFlag. It controls whether AnalysisGGA appends the raw sentence text
        /// to the NMEA day file.
        /// </summary>
        private bool isNmeaFlag = false;
        /// <summary>
        /// "Yes"/"No" text form written to and read from the settings file; the boolean copy is the
        /// one the code checks.
        /// </summary>
        private string eventsFlag = "No";
        private string nmeaFlag = "No";

        /// <summary>
        /// Builds the form, records the target endpoint and starts the timer. It then fills the
        /// stream list from sourcetable.dat and loads the saved settings. If NtripSettings.txt is
        /// missing, the in-memory settings are reset to defaults.
        /// </summary>
        public NtripTool(string tarAddress, int tarPort)
        {
            // Must come first, because the steps below use cobxStream and the other controls it
            // creates.
            InitializeComponent();
            targetAddress = tarAddress;
            targetPort = tarPort;
            lang = 1;
            // The folders are created up front because the Events and NMEA day files are later
            // opened in Append mode by relative path inside them.
            if (!Directory.Exists("Events")) { Directory.CreateDirectory("Events"); }
            if (!Directory.Exists("NMEA")) { Directory.CreateDirectory("NMEA"); }
            // The timer starts ticking here, but each tick does nothing until a connection is
            // wanted and manual GGA is on.
            InitTcpTimer();
            //读取网络集
            cobxStream.Items.Clear();
            // The download entry is always item 0, and btnNtripCnt_Click relies on SelectedIndex 0
            // to mean "request the source table".
            cobxStream.Items.Add(showStr[20 + lang]);
            //检查是否有码流表
            if (File.Exists("sourcetable.dat"))
            {
                //存在
                using (fileStream = new System.IO.FileStream("sourcetable.dat", System.IO.FileMode.Open))
                {
                    using (streamReader = new System.IO.StreamReader(fileStream))
                    {
                        //实例化行
                        while (!streamReader.EndOfStream)
                        {
                            // Source-table lines are separated by ';'. Only lines whose first
                            // field is STR are used, and their second field (for example "ABC"
                            // from "STR;ABC;...") is added as a selectable mountpoint.
                            string line = streamReader.ReadLine();
                            string[] str = line.Split(';');
                            switch (str[0])
                            {
                                case "STR":
                                    // A bare "STR" line with no second field makes str[1] throw,
                                    // and that exception leaves the constructor.
                                    cobxStream.Items.Add(str[1]);
                                    break;
                                default: break;
                            }
                        }
                    }
                }
            }
            // Each line is a key, '=', then a value. Unknown keys are ignored, and keys that are
            // missing keep the values already held.
            if (File.Exists("NtripSettings.txt"))
            {
                using (fileStream = new System.IO.FileStream("NtripSettings.txt", System.IO.FileMode.Open))
                {
                    using (streamReader = new System.IO.StreamReader(fileStream))
                    {
                        //实例化行
                        while (!streamReader.EndOfStream)
                        {
                            string line = streamReader.ReadLine();
                            // Only the segment between the first and second '=' is used as the
                            // value, so a value that contains '=' is cut at that sign. A line with
                            // no '=' only matches the default case.
                            string[] str = line.Split('=');
                            switch (str[0])
                            {
                                // IPAddress.Parse and the Convert calls below throw on text they
                                // cannot parse, and nothing here catches that.
                                case "NTRIP Caster IP": netAddress = IPAddress.Parse(str[1]); break;
                                case "NTRIP Caster Port": netPort = Convert.ToInt32(str[1]); break;
                                case "NTRIP Username": netName = str[1]; break;
                                case "NTRIP Password": netPwd = str[1]; break;
                                case "NTRIP MountPoint": selectSrc = str[1]; break;
                                // Anything other than "No", including an empty value, turns manual
                                // GGA on.
                                case "NTRIP Use Manual GGA":
                                    switch (str[1])
                                    {
                                        case "Yes": netIsManual = true; break;
                                        case "No": netIsManual = false; break;
                                        default: netIsManual = true; break;
                                    }
                                    break;
                                // The value is parsed with the current culture, the same culture
                                // the save code uses when it concatenates the float.
                                case "NTRIP MountPoint Latitude": netLad = Convert.ToSingle(str[1]); break;
                                case "NTRIP MountPoint Longitude": netLod = Convert.ToSingle(str[1]); break;
                                case "Write Events to File":
                                    if (str[1] == "Yes")
                                    {
                                        eventsFlag = "Yes";
                                        isEventsFlag = true;
                                    }
                                    else
                                    {
                                        eventsFlag = "No";
                                        isEventsFlag = false;
                                    }
                                    break;
                                case "Write NMEA to File":
                                    if (str[1] == "Yes")
                                    {
                                        nmeaFlag = "Yes";
                                        isNmeaFlag = true;
                                    }
                                    else
                                    {
                                        nmeaFlag = "No";
                                        isNmeaFlag = false;
                                    }
                                    break;
                                default: break;
                            }
                        }
                    }
                }
                // The file always stores the English download text. Here it is turned back into
                // the entry for the current language, and any other value is shown as the chosen
                // mountpoint.
                if (selectSrc == showStr[21])
                {
                    cobxStream.Text = showStr[20 + lang];
                }
                else
                {
                    cobxStream.Text = selectSrc;
                }
            }
            else
            {
                // Defaults are used when no settings file exists. The coordinates become 0 rather
                // than the initial field values.
                netAddress = IPAddress.Parse("127.0.0.1");
                netPort = 5601;
                netName = "";
                netPwd = "";
                netIsManual = true;
                netLad = 0;
                netLod = 0;
                eventsFlag = "No";
                nmeaFlag = "No";
                isEventsFlag = false;
                isNmeaFlag = false;
                cobxStream.Text = showStr[20 + lang];
            }
        }

        /// <summary>
        /// Points the tool at a new target endpoint and reloads the stream list and settings the
        /// same way the constructor does. It does not create the folders or start another timer.
        /// The new endpoint is used the next time a server is built, either on connect or on a
        /// reconnect in ServerClose.
        /// </summary>
        public void SetTargetNet(string tarAddress, int tarPort)
        {
            targetAddress = tarAddress;
            targetPort = tarPort;
            //读取网络集
            cobxStream.Items.Clear();
            cobxStream.Items.Add(showStr[20 + lang]);
            //检查是否有码流表
            if (File.Exists("sourcetable.dat"))
            {
                //存在
                using (fileStream = new System.IO.FileStream("sourcetable.dat", System.IO.FileMode.Open))
                {
                    using (streamReader = new System.IO.StreamReader(fileStream))
                    {
                        //实例化行
                        while (!streamReader.EndOfStream)
                        {
                            string line = streamReader.ReadLine();
                            string[] str = line.Split(';');
                            switch (str[0])
                            {
                                case "STR":
                                    cobxStream.Items.Add(str[1]);
                                    break;
                                default: break;
                            }
                        }
                    }
                }
            }
            if (File.Exists("NtripSettings.txt"))
            {
                using (fileStream = new System.IO.FileStream("NtripSettings.txt", System.IO.FileMode.Open))
                {
                    using (streamReader = new System.IO.StreamReader(fileStream))
                    {
                        //实例化行
                        while (!streamReader.EndOfStream)
                        {
                            string line = streamReader.ReadLine();
                            string[] str = line.Split('=');
                            switch (str[0])
                            {
                                case "NTRIP Caster IP": netAddress = IPAddress.Parse(str[1]); break;
                                case "NTRIP Caster Port": netPort = Convert.ToInt32(str[1]); break;
                                case "NTRIP Username": netName = str[1]; break;
                                case "NTRIP Password": netPwd = str[1]; break;
                                case "NTRIP MountPoint": selectSrc = str[1]; break;
                                case "NTRIP Use Manual GGA":
                                    switch (str[1])
                                    {
                                        case "Yes": netIsManual = true; break;
                                        case "No": netIsManual = false; break;
                                        default: netIsManual = true; break;
                                    }
                                    break;
                                case "NTRIP MountPoint Latitude": netLad = Convert.ToSingle(str[1]); break;
                                case "NTRIP MountPoint Longitude": netLod = Convert.ToSingle(str[1]); break;
                                case "Write Events to File":
                                    if (str[1] == "Yes")
                                    {
                                        eventsFlag = "Yes";
                                        isEventsFlag = true;
                                    }
                                    else
                                    {
                                        eventsFlag = "No";
                                        isEventsFlag = false;
                                    }
                                    break;
                                case "Write NMEA to File":
                                    if (str[1] == "Yes")
                                    {
                                        nmeaFlag = "Yes";
                                        isNmeaFlag = true;
                                    }
                                    else
                                    {
                                        nmeaFlag = "No";
                                        isNmeaFlag = false;
                                    }
                                    break;
                                default: break;
                            }
                        }
                    }
                }
                if (selectSrc == showStr[21])
                {
                    cobxStream.Text = showStr[20 + lang];
                }
                else
                {
                    cobxStream.Text = selectSrc;
                }
            }
            else
            {
                netAddress = IPAddress.Parse("127.0.0.1");
                netPort = 5601;
                netName = "";
                netPwd = "";
                netIsManual = true;
                netLad = 0;
                netLod = 0;
                eventsFlag = "No";
                nmeaFlag = "No";
                isEventsFlag = false;
                isNmeaFlag = false;
                cobxStream.Text = showStr[20 + lang];
            }
        }

        /// <summary>
        /// Busy-waits on the calling thread until at least milliSecond ms have passed by
        /// Environment.TickCount. Nothing else runs on that thread meanwhile, so calling it on the
        /// UI thread freezes the window for that time.
        /// </summary>
        public void Delay(int milliSecond)
        {
            int tickcount = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - tickcount) < milliSecond)
            {
            }
        }

        //设置Ntrip网络
        private void btnNtripEdit_Click(object sender, EventArgs e)
        {
            // The dialog opens with the current values and is shown modally, so the lines below
            // run only after it closes.
            ntripSet = new NtripSet(netAddress, netPort, netName, netPwd, netIsManual, netLad, netLod);
            ntripSet.ShowDialog();
            // The values are copied back before the cancel check, so whatever the dialog's fields
            // hold replaces the in-memory settings in every case. Only the file write and the log
            // line depend on isCancel and isSuccess.
            netAddress = ntripSet.address;
            netPort = ntripSet.port;
            netName = ntripSet.name;
            netPwd = ntripSet.pwd;
            netIsManual = ntripSet.isManual;
            netLad = ntripSet.lad;
            netLod = ntripSet.lod;
            if (!ntripSet.isCancel)
            {
                if (ntripSet.isSuccess)
                {
                    //写入设置文件
                    using (fileStream = new System.IO.FileStream("NtripSettings.txt", System.IO.FileMode.Create))
                    {
                        using (streamWriter = new System.IO.StreamWriter(fileStream))
                        {
                            streamWriter.WriteLine("NTRIP Caster IP=" + netAddress);
                            streamWriter.WriteLine("NTRIP Caster Port=" + netPort);
                            streamWriter.WriteLine("NTRIP Username=" + netName);
                            streamWriter.WriteLine("NTRIP Password=" + netPwd);
                            // When the download entry is selected, the language-independent
                            // English text is saved, which the loaders map back to the current
                            // language.
                            if (cobxStream.Text == showStr[20 + lang])
                            {
                                streamWriter.WriteLine("NTRIP MountPoint=" + showStr[21]);
                            }
                            else
                            {
                                streamWriter.WriteLine("NTRIP MountPoint=" + cobxStream.Text);
                            }
                            streamWriter.WriteLine("NTRIP Use Manual GGA=" + (netIsManual ? "Yes" : "No"));
                            streamWriter.WriteLine("NTRIP MountPoint Latitude=" + netLad);
                            streamWriter.WriteLine("NTRIP MountPoint Longitude=" + netLod);
                            streamWriter.WriteLine("Write Events to File=" + eventsFlag);
                            streamWriter.WriteLine("Write NMEA to File=" + nmeaFlag);
                        }
                    }
                    // The same clear-at-1000 rule used by AddConnectMsg, applied here because this
                    // path writes to the box directly.
                    showMsgLine++;
                    if (showMsgLine > 1000) { rtbxMsg.Text = ""; showMsgLine = 0; }
                    // Log lines are the local long time, " - ", the message, then CRLF.
                    string message = DateTime.Now.ToLongTimeString() + " - " + showStr[0 + lang] + "\r\n";
                    if (isEventsFlag)
                    {
                        // One events file per local day, named in yyyyMMdd form and opened for
                        // append. That relies on the Events folder the constructor creates.
                        using (fileStream = new System.IO.FileStream(".//Events/" + DateTime.Now.ToString("yyyyMMdd") + ".txt", System.IO.FileMode.Append))
                        {
                            using (streamWriter = new System.IO.StreamWriter(fileStream))
                            {
                                streamWriter.Write(message);
                            }
                        }
                    }
                    rtbxMsg.Text += message;
                }
                else
                {
                    showMsgLine++;
                    if (showMsgLine > 1000) { rtbxMsg.Text = ""; showMsgLine = 0; }
                    string message = DateTime.Now.ToLongTimeString() + " - " + showStr[2 + lang] + "\r\n";
                    if (isEventsFlag)
                    {
                        using (fileStream = new System.IO.FileStream(".//Events/" + DateTime.Now.ToString("yyyyMMdd") + ".txt", System.IO.FileMode.Append))
                        {
                            using (streamWriter = new System.IO.StreamWriter(fileStream))
                            {
                                streamWriter.Write(message);
                            }
                        }
                    }
                    rtbxMsg.Text += message;
                }
            }
        }

        //使用Ntrip网络
        private void cobxStream_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rewrites the whole settings file so the chosen mountpoint is remembered. The other
            // keys are written back from the values held in memory.
            using (fileStream = new System.IO.FileStream("NtripSettings.txt", System.IO.FileMode.Create))
            {
                using (streamWriter = new System.IO.StreamWriter(fileStream))
                {
                    streamWriter.WriteLine("NTRIP Caster IP=" + netAddress);
                    streamWriter.WriteLine("NTRIP Caster Port=" + netPort);
                    streamWriter.WriteLine("NTRIP Username=" + netName);
                    streamWriter.WriteLine("NTRIP Password=" + netPwd);
                    if (cobxStream.Text == showStr[20 + lang])
                    {
                        streamWriter.WriteLine("NTRIP MountPoint=" + showStr[21]);
                    }
                    else
                    {
                        streamWriter.WriteLine("NTRIP MountPoint=" + cobxStream.Text);
                    }
                    streamWriter.WriteLine("NTRIP Use Manual GGA=" + (netIsManual ? "Yes" : "No"));
                    streamWriter.WriteLine("NTRIP MountPoint Latitude=" + netLad);
                    streamWriter.WriteLine("NTRIP MountPoint Longitude=" + netLod);
                    streamWriter.WriteLine("Write Events to File=" + eventsFlag);
                    streamWriter.WriteLine("Write NMEA to File=" + nmeaFlag);
                }
            }
        }

        //Ntrip网络连接
        private void btnNtripCnt_Click(object sender, EventArgs e)
        {
            // One button toggles between the two states, using isConnect to decide. Connecting
            // starts the local server first; if that throws, an error is shown and no caster
            // connection is attempted.
            if (!isConnect)
            {
                //获取Ntrip数据源
                if (cobxStream.SelectedIndex == 0)
                {
                    // An empty srcTable tells ClientStarted to request the source table and tells
                    // RecMsg to treat incoming data as that table.
                    srcTable = "";
                }
                else
                {
                    srcTable = cobxStream.Text;
                }
                //实例化Ntrip盒子
                try
                {
                    // Server callbacks deliver bytes from the target endpoint and report when the
                    // server closes. ServerClose uses that report to rebuild the server while a
                    // connection is wanted.
                    ntripServer = new NtripServer(targetAddress, targetPort)
                    {
                        HandleRecMsg = ServerRecMsg,
                        HandleSendMsg = ServerSendMsg,
                        HandleServerClose = ServerClose,
                    };
                    ntripServer.StartServer();
                }
                catch (Exception)
                {
                    MessageBox.Show(showStr[18 + lang], "Tips", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try
                {
                    //实例化NTRIP客户端
                    ntripClient = new NtripClient(netAddress, netPort)
                    {
                        HandleClientStarted = ClientStarted,
                        HandleClientConnecting = ClientConnecting,
                        HandleClientClosing = ClientClosing,
                        HandleClientClose = ClientClose,
                        HandleException = MyException,
                        HandleRecMsg = RecMsg,
                        HandleSendMsg = SendMsg,
                    };
                    // The status and log are set to "attempting" before StartClient, so the
                    // ClientStarted messages that follow a successful start appear after them.
                    NtripConnectStatus(showStr[4 + lang]);
                    nowConnectStatus = 2;
                    AddConnectMsg(DateTime.Now.ToLongTimeString() + " - " + showStr[4 + lang]);
                    ntripClient.StartClient();
                    btnNtripCnt.Text = showStr[14 + lang];
                    btnNtripEdit.Visible = false;
                    cobxStream.Enabled = false;
                    // isConnect is set only after StartClient returns without throwing. If it
                    // throws, the button keeps its Connect state.
                    isConnect = true;
                }
                catch (Exception)
                {
                    MessageBox.Show(showStr[16 + lang], "Tips", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                //断开NTRIP设备
                try
                {
                    // Cleared before the SafeClose calls, so the close callbacks they trigger see
                    // no wanted connection and do not reconnect.
                    isConnect = false;
                    btnNtripCnt.Text = showStr[12 + lang];
                    btnNtripEdit.Visible = true;
                    cobxStream.Enabled = true;
                    // Tells the main window the link is down, and the GGA label goes back to the
                    // "Empty GGA data" text.
                    HandleMainNtripShow?.Invoke(-1, -1, "-1");
                    lblGGAData.Text = showStr[44 + lang];
                    ntripServer.SafeClose();
                    ntripClient.SafeClose();
                }
                catch (Exception)
                {
                    MessageBox.Show(showStr[16 + lang], "Tips", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        //TCP断开
        private void ServerClose(NtripServer server)
        {
            // Runs on the server's callback thread. While a connection is wanted, it blocks that
            // thread for 5 s and then, if it is still wanted, opens a new server with the same
            // handlers. Otherwise it hides the progress bar.
            isHaveGPS = false;
            if (isConnect)
            {
                //断开连接定时重新连接
                System.Threading.Thread.Sleep(5000);
                if (!isConnect) return;
                // The new server replaces the field, so later Send calls from RecMsg reach it.
                ntripServer = new NtripServer(targetAddress, targetPort)
                {
                    HandleRecMsg = ServerRecMsg,
                    HandleSendMsg = ServerSendMsg,
                    HandleServerClose = ServerClose
                };
                ntripServer.StartServer();
            }
            else
            {
                NtripRecvCount(-1, false);
            }
        }

        //TCP发送
        private void ServerSendMsg(byte[] bytes, NtripServer server)
        {
        }

        //分析GGA数据 刷新界面 判断是否需要发送
        private void AnalysisGGA(byte[] ggadata)
        {
            // The bytes are decoded as UTF-8 and split on commas by position. For the timer's own
            // sentence, field 6 is quality 4, field 7 is 10 satellites, field 8 is HDOP 1, field
            // 13 is age "8", and field 14 "0*XX" gives station "0".
            string ggaStr = Encoding.UTF8.GetString(ggadata);
            //nmea转存
            if (isNmeaFlag)
            {
                // When NMEA logging is on, the raw text is appended to a per-day file in the NMEA
                // folder before it is parsed, so sentences that fail to parse are kept too.
                using (fileStream = new System.IO.FileStream(".//NMEA/" + DateTime.Now.ToString("yyyyMMdd") + ".txt", System.IO.FileMode.Append))
                {
                    using (streamWriter = new System.IO.StreamWriter(fileStream))
                    {
                        streamWriter.Write(ggaStr);
                    }
                }
            }
            //GGA解码
            try
            {
                string[] ggaStr1 = ggaStr.Split(',');
                // Convert.ToInt32 throws on empty or non-numeric fields. The catch at the end then
                // drops the whole sentence, leaving all previous values unchanged.
                int state = Convert.ToInt32(ggaStr1[6]);
                int count = Convert.ToInt32(ggaStr1[7]);
                float hdop = Convert.ToSingle(ggaStr1[8]);
                string age = ggaStr1[13];
                string id = ggaStr1[14].Split('*')[0];
                // The display is updated before the change checks, from the new values alone.
                GGAShow(state, count, age, hdop);
                // ggaQualitySort ranks the qualities: 0 lowest, then 1, 2, float (index 5 → 4),
                // RTK fix (index 4 → 5). Indexes 3 and 6 rank -1 and are logged as solving or
                // failed. A quality above 6 makes this lookup throw, so the sentence is dropped.
                if (ggaQualitySort[state] != -1)
                {
                    // A higher rank is logged as "increased", for example quality 5 to 4 gives
                    // ranks 4 to 5. The old quality is ranked the same way; if it was 3 or 6 (rank
                    // -1), any valid quality counts as an increase.
                    if (ggaQualitySort[ggaRawState] < ggaQualitySort[state])
                    { AddConnectMsg(DateTime.Now.ToLongTimeString() + " - " + showStr[26 + lang] + "," + showStr[32 + lang] + ggaRawState + showStr[34 + lang] + state + ggaQuality[state]); }
                    else if (ggaQualitySort[ggaRawState] > ggaQualitySort[state])
                    { AddConnectMsg(DateTime.Now.ToLongTimeString() + " - " + showStr[24 + lang] + "," + showStr[32 + lang] + ggaRawState + showStr[34 + lang] + state + ggaQuality[state]); }

                    // HDOP is reported only on sentences where the quality rank changes. The
                    // rising and falling branches print the same "was … now is" text, and an equal
                    // value prints the "unchanged" text.
                    if (ggaQualitySort[ggaRawState] != ggaQualitySort[state])
                    {
                        if (ggaRawHDOP < hdop)
                        { AddConnectMsg(DateTime.Now.ToLongTimeString() + " - " + showStr[38 + lang] + ggaRawHDOP + showStr[40 + lang] + hdop); }
                        else if (ggaRawHDOP == hdop)
                        { AddConnectMsg(DateTime.Now.ToLongTimeString() + " - " + showStr[42 + lang] + ggaRawHDOP); }
                        else
                        { AddConnectMsg(DateTime.Now.ToLongTimeString() + " - " + showStr[38 + lang] + ggaRawHDOP + showStr[40 + lang] + hdop); }

                    }
                }
                else
                {
                    AddConnectMsg(DateTime.Now.ToLongTimeString() + " - " + showStr[36 + lang]);
                }
                // The stored quality and HDOP are updated here for every sentence that parses,
                // including unranked ones, so the next sentence is compared with this one.
                ggaRawState = state;
                ggaRawHDOP = hdop;
                // Satellite count changes are reported on every sentence, whatever the quality,
                // for example 8 then 10 logs an increase from 8 to 10.
                if (ggaRawCount < count)
                { AddConnectMsg(DateTime.Now.ToLongTimeString() + " - " + showStr[30 + lang] + "," + showStr[32 + lang] + ggaRawCount + showStr[34 + lang] + count); }
                else if (ggaRawCount > count)
                { AddConnectMsg(DateTime.Now.ToLongTimeString() + " - " + showStr[28 + lang] + "," + showStr[32 + lang] + ggaRawCount + showStr[34 + lang] + count); }
                ggaRawCount = count;
                // The station ID is the part of field 14 before '*'. A change is logged only once
                // a first ID has replaced the "-1" mark.
                if (ggaRawStationID != "-1")
                {
                    if (ggaRawStationID != id)
                    {
                        AddConnectMsg(DateTime.Now.ToLongTimeString() + " - " + showStr[46 + lang] + showStr[32 + lang] + ggaRawStationID + showStr[34 + lang] + id);
                    }
                }
                ggaRawStationID = id;
                isHaveGPS = true;
            }
            catch (Exception) { }
        }

        //TCP接收 转发GGA给NTRIP或缓存区
        private void ServerRecMsg(byte[] bytes)
        {
            // With manual GGA off, bytes arriving from the target endpoint are sent on to the
            // caster. They are always parsed as GGA too, so the display follows that receiver.
            if (!netIsManual)
            {
                if (ntripClient != null)
                {
                    ntripClient.Send(bytes);
                }
            }
            AnalysisGGA(bytes);
        }

        /// <summary>
        /// The AddConnectMsg signature, so the method can pass itself to Invoke.
        /// </summary>
        public delegate void AddConnectMsgDelegate(string msg);

        //显示连接信息
        public void AddConnectMsg(string msg)
        {
            // Callers on client, server or timer threads are sent to the UI thread by a blocking
            // Invoke. Any exception from Invoke is discarded, so the message is then dropped.
            if (InvokeRequired)
            {
                try
                {
                    AddConnectMsgDelegate method = new AddConnectMsgDelegate(AddConnectMsg);
                    Invoke(method, new object[] { msg });
                }
                catch (Exception) { }
            }
            else
            {
                showMsgLine++;
                if (showMsgLine > 1000) { rtbxMsg.Text = ""; showMsgLine = 0; }
                string message = msg + "\r\n";
                if (isEventsFlag)
                {
                    using (fileStream = new System.IO.FileStream(".//Events/" + DateTime.Now.ToString("yyyyMMdd") + ".txt", System.IO.FileMode.Append))
                    {
                        using (streamWriter = new System.IO.StreamWriter(fileStream))
                        {
                            streamWriter.Write(message);
                        }
                    }
                }
                rtbxMsg.Text += message;
                // The caret is moved to the end and scrolled into view, so the newest line stays
                // visible after each append.
                rtbxMsg.Select(rtbxMsg.TextLength, 0);//设置光标的位置到文本尾
                rtbxMsg.ScrollToCaret();//滚动到光标处
            }
        }

        public delegate void NtripConnectStatusDelegate(string msg);

        //显示连接状态
        public void NtripConnectStatus(string msg)
        {
            // Same Invoke pattern as AddConnectMsg. Only the status label text is changed.
            if (InvokeRequired)
            {
                try
                {
                    //实例化一个委托，绑定执行content这个变量的操作
                    NtripConnectStatusDelegate method = new NtripConnectStatusDelegate(NtripConnectStatus);
                    //这个Invoke就是将method中绑定的操作在主线程执行,第二个参数是method的参数
                    Invoke(method, new object[] { msg });
                }
                catch (Exception) { }
            }
            else
            {
                //这里写UI操作代码
                lblStatus.Text = msg;
            }
        }

        public delegate void NtripRecvCountDelegate(int value, bool show);
        //显示数据收到的次数
        public void NtripRecvCount(int value, bool show)
        {
            // A value of -1 only shows or hides the progress bar. Any other value updates the bar
            // and status label, and only when show is true.
            if (InvokeRequired)
            {
                try
                {
                    //实例化一个委托，绑定执行content这个变量的操作
                    NtripRecvCountDelegate method = new NtripRecvCountDelegate(NtripRecvCount);
                    //这个Invoke就是将method中绑定的操作在主线程执行,第二个参数是method的参数
                    Invoke(method, new object[] { value, show });
                }
                catch (Exception) { }
            }
            else
            {
                //这里写UI操作代码
                if (value == -1)
                {
                    pbRecvCount.Visible = show;
                }
                else
                {
                    if (show)
                    {
                        // The progress bar's Maximum is 5000, so the byte total is wrapped with
                        // mod 5000 to stay in range. The label shows the full total instead.
                        HandleMainNtripShow?.Invoke(0, value % 5000, "0");
                        pbRecvCount.Value = value % 5000;
                        lblStatus.Text = showStr[12 + lang] + ", " + value + showStr[22 + lang];
                    }
                }
            }
        }

        public delegate void GGAShowDelegate(int state, int count, string age, float hdop);
        /// <summary>
        /// Shows the fix name, satellite count and HDOP, and sends the count and age to the main
        /// window. ggaState is indexed by quality, so a value above 6 throws; on a background
        /// caller that is caught by the Invoke try.
        /// </summary>
        public void GGAShow(int state, int count, string age, float hdop)
        {
            if (InvokeRequired)
            {
                try
                {
                    GGAShowDelegate method = new GGAShowDelegate(GGAShow);
                    Invoke(method, new object[] { state, count, age, hdop });
                }
                catch (Exception) { }
            }
            else
            {
                //这里写UI操作代码
                HandleMainNtripShow?.Invoke(1, count, age);
                lblGGAData.Text = ggaState[state] + ": " + count + "    H-DOP: " + hdop.ToString();
            }
        }

        //重新读取源表
        public delegate void NtripReReadDelegate(bool flag);

        /// <summary>
        /// Runs on the UI thread once the source table is fully saved. It rebuilds the list from
        /// the file, selects the download entry, and calls the connect handler; because isConnect
        /// is true at that point, that call disconnects.
        /// </summary>
        public void NtripReReadCount(bool flag)
        {
            if (InvokeRequired)
            {
                try
                {
                    //实例化一个委托，绑定执行content这个变量的操作
                    NtripReReadDelegate method = new NtripReReadDelegate(NtripReReadCount);
                    //这个Invoke就是将method中绑定的操作在主线程执行,第二个参数是method的参数
                    Invoke(method, new object[] { flag });
                }
                catch (Exception) { }
            }
            else
            {
                //这里写UI操作代码
                try
                {
                    cobxStream.Items.Clear();
                    cobxStream.Items.Add(showStr[20 + lang]);
                    //检查是否有码流表
                    if (File.Exists("sourcetable.dat"))
                    {
                        //存在
                        using (fileStream = new System.IO.FileStream("sourcetable.dat", System.IO.FileMode.Open))
                        {
                            using (streamReader = new System.IO.StreamReader(fileStream))
                            {
                                //实例化行
                                while (!streamReader.EndOfStream)
                                {
                                    string line = streamReader.ReadLine();
                                    string[] str = line.Split(';');
                                    switch (str[0])
                                    {
                                        case "STR":
                                            cobxStream.Items.Add(str[1]);
                                            break;
                                        default: break;
                                    }
                                }
                            }
                        }
                    }
                    cobxStream.Text = showStr[20 + lang];
                    // Called with null sender and args, which the handler never reads.
                    btnNtripCnt_Click(null, null);
                }
                catch (Exception) { }
            }
        }

        //连接开始
        private void ClientStarted(NtripClient client)
        {
            // Reached when the caster connection is up. It resets the header-matching state,
            // because RecMsg must see each new response from its first byte.
            NtripConnectStatus(showStr[6 + lang]);
            nowConnectStatus = 3;
            AddConnectMsg(DateTime.Now.ToLongTimeString() + " - " + showStr[6 + lang]);
            icyPos = 0; srcPos = 0;
            for (int i = 0; i < 12; i++) { icyOK[i] = 0; }
            for (int i = 0; i < 20; i++) { srcOK[i] = 0; }
            srcFlag = false;
            if (srcTable == "")
            {
                // No mountpoint chosen: the request asks for the root path, which per NTRIP
                // returns the source table, and no credentials are sent.
                string str = "GET / HTTP/1.0\r\n" +
                    "User-Agent: BRAVADORView-Ntrip\r\n" +
                    "Accept: */*\r\n" +
                    "Connection: close\r\n\r\n";
                ntripClient.Send(str);
            }
            else
            {
                // A mountpoint is chosen: it is requested by path, with Basic authorization built
                // from "name:password" as UTF-8 and Base64.
                string str = "GET /" + srcTable + " HTTP/1.0\r\n" +
                    "User-Agent: BRAVADORView Ntrip/1.0\r\n" +
                    "Accept: */*\r\n" +
                    "Connection: close\r\n" +
                    "Authorization: Basic " + EncodeBase64("utf-8", netName + ":" + netPwd) + "\r\n\r\n";
                ntripClient.Send(str);
            }
        }

        //正在重连
        private void ClientConnecting(NtripClient client)
        {
        }

        //正在关闭
        private void ClientClosing(NtripClient obj)
        {
        }

        //连接关闭
        private void ClientClose(NtripClient client)
        {
            try
            {
                NtripConnectStatus(showStr[10 + lang]);
                nowConnectStatus = 5;
                AddConnectMsg(DateTime.Now.ToLongTimeString() + " - " + showStr[10 + lang]);
                // The header buffers, isShow and sendCount are reset so that a reconnect starts
                // matching, counting and sending GGA from scratch.
                icyPos = 0; srcPos = 0;
                for (int i = 0; i < 12; i++) { icyOK[i] = 0; }
                for (int i = 0; i < 20; i++) { srcOK[i] = 0; }
                srcFlag = false; isShow = true;
                sendCount = 0;
                HandleMainNtripShow?.Invoke(-1, -1, "-1");
                // Reconnects after 5 s only while a connection is wanted, before and after the
                // sleep, which blocks the thread that delivered the close.
                if (isConnect)
                {
                    //断开连接定时重新连接
                    System.Threading.Thread.Sleep(5000);
                    if (!isConnect) return;
                    ntripClient = new NtripClient(netAddress, netPort)
                    {
                        HandleClientStarted = ClientStarted,
                        HandleClientConnecting = ClientConnecting,
                        HandleClientClosing = ClientClosing,
                        HandleClientClose = ClientClose,
                        HandleException = MyException,
                        HandleRecMsg = RecMsg,
                        HandleSendMsg = SendMsg,
                    };
                    NtripConnectStatus(showStr[4 + lang]);
                    nowConnectStatus = 2;
                    AddConnectMsg(DateTime.Now.ToLongTimeString() + " - " + showStr[4 + lang]);
                    ntripClient.StartClient();
                }
            }
            catch (Exception exp)
            {
                // The catch logs to error.txt, opened with Create, so each failure replaces the
                // previous one. It then tries the same delayed reconnect as the normal path.
                using (fileStream = new System.IO.FileStream("error.txt", System.IO.FileMode.Create))
                {
                    using (streamWriter = new System.IO.StreamWriter(fileStream))
                    {
                        streamWriter.Write(DateTime.Now.ToLongTimeString() + " - " + exp.ToString() + "\n");
                    }
                }
                if (isConnect)
                {
                    //断开连接定时重新连接
                    System.Threading.Thread.Sleep(5000);
                    if (!isConnect) return;
                    ntripClient = new NtripClient(netAddress, netPort)
                    {
                        HandleClientStarted = ClientStarted,
                        HandleClientConnecting = ClientConnecting,
                        HandleClientClosing = ClientClosing,
                        HandleClientClose = ClientClose,
                        HandleException = MyException,
                        HandleRecMsg = RecMsg,
                        HandleSendMsg = SendMsg,
                    };
                    NtripConnectStatus(showStr[4 + lang]);
                    nowConnectStatus = 2;
                    AddConnectMsg(DateTime.Now.ToLongTimeString() + " - " + showStr[4 + lang]);
                    ntripClient.StartClient();
                }
            }
        }

        //发生异常
        private void MyException(Exception ex)
        {
        }

        //收到信息
        private void RecMsg(byte[] bytes, NtripClient client)
        {
            // The first chunk of a connection resets the byte total, shows the bar, and logs
            // "receiving". isShow then stays false until ClientClose sets it true again.
            if (isShow)
            {
                recvCount = 0;
                NtripRecvCount(-1, true);
                HandleMainNtripShow?.Invoke(0, -1, "-1");
                isShow = false;
                NtripConnectStatus(showStr[8 + lang]);
                nowConnectStatus = 4;
                AddConnectMsg(DateTime.Now.ToLongTimeString() + " - " + showStr[8 + lang]);
            }
            //判断是否获取源表
            if (srcTable == "")
            {
                // While a table is requested, the first 20 response bytes are collected, across
                // chunks if needed. The loop stops at 20 even when a chunk is longer.
                if (srcPos < 20)
                {
                    for (int i = 0; (i < bytes.Length) && (srcPos < 20); i++)
                    {
                        srcOK[srcPos++] = bytes[i];
                    }
                }
                if (srcPos >= 20)
                {
                    if (!srcFlag)
                    {
                        // The 20 bytes are compared, as UTF-8, to the exact table response header
                        // with its CRLF. Any other header leaves srcFlag false, and nothing is
                        // saved.
                        if (Encoding.UTF8.GetString(srcOK) == "SOURCETABLE 200 OK\r\n")
                        {
                            srcFlag = true;
                            // The old table file is deleted once, on the header match, so the new
                            // one is built fresh. The chunk that completed the header is then
                            // appended whole, header included.
                            File.Delete("sourcetable.dat");
                        }
                    }
                    if (srcFlag)
                    {
                        // The table may come in several chunks: each is appended, and the list is
                        // reloaded once the table's end marker is in the file.
                        using (fileStream = new System.IO.FileStream("sourcetable.dat", System.IO.FileMode.Append))
                        {
                            using (streamWriter = new System.IO.StreamWriter(fileStream))
                            {
                                streamWriter.Write(Encoding.UTF8.GetString(bytes));
                            }
                        }
                        // The whole file is reread after each chunk until the end marker appears.
                        // The reload then runs on the UI thread and disconnects.
                        if (File.ReadAllText("sourcetable.dat").Contains("ENDSOURCETABLE"))
                        {
                            NtripReReadCount(true);
                        }
                    }
                }
            }
            else
            {
                //正式数据，超过500字节分两次转发
                if (ntripServer != null)
                {
                    // Chunks over 500 bytes are sent as two Send calls: the first 500 bytes, then
                    // all the rest. For example, 1200 bytes go as 500 and 700, so the second part
                    // can still exceed 500.
                    if (bytes.Length > 500)
                    {
                        byte[] bytesFirst = new byte[500];
                        for (int i = 0; i < 500; i++)
                        {
                            bytesFirst[i] = bytes[i];
                        }
                        ntripServer.Send(bytesFirst);
                        byte[] bytesSecend = new byte[bytes.Length - 500];
                        for (int i = 500; i < bytes.Length; i++)
                        {
                            bytesSecend[i - 500] = bytes[i];
                        }
                        ntripServer.Send(bytesSecend);
                    }
                    else
                    {
                        ntripServer.Send(bytes);
                    }
                }
                // The total counts every received chunk, even when no server exists and nothing
                // was forwarded.
                recvCount += bytes.Length;
                NtripRecvCount(recvCount, true);
            }
        }

        //发送信息
        private void SendMsg(byte[] bytes, NtripClient client)
        {
        }

        /// <summary>
        /// Encodes the text with the named encoding and returns it as Base64. For example,
        /// ("utf-8", "a:b") gives "YTpi". GetEncoding sits outside the try, so an unknown encoding
        /// name throws to the caller; if the Base64 step throws, the plain text is returned.
        /// </summary>
        public static string EncodeBase64(string code_type, string code)
        {
            string enScript = "";
            byte[] byt = Encoding.GetEncoding(code_type).GetBytes(code);
            try
            {
                enScript = Convert.ToBase64String(byt);
            }
            catch
            {
                enScript = code;
            }
            return enScript;
        }

        //初始化TcpTimer
        private void InitTcpTimer()
        {
            //是否定时发送
            TcpTimer = new System.Timers.Timer(10000);
            // Elapsed runs on a thread-pool thread, so the tick handler reaches the UI only
            // through the Invoke wrappers.
            TcpTimer.Elapsed += TcpTimer_Elapsed;
            TcpTimer.AutoReset = true;
            TcpTimer.Enabled = true;
        }

        //定时发送GPS数据
        private void TcpTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Each tick does nothing while isForward is set. Otherwise it sends only when manual
            // GGA is on and a connection is wanted.
            if (!isForward)
            {
                if (netIsManual && isConnect)
                {
                    sendCount++;
                    // Ticks 1 to 3 send a sentence. Tick 4, about 40 s after the count last
                    // started from 0, closes the client, and ClientClose then resets the count and
                    // reconnects after 5 s.
                    if (sendCount >= 4)
                    {
                        ntripClient.SafeClose();
                    }
                    else
                    {
                        // Sends the configured coordinates as north and east, with fixed fields
                        // that AnalysisGGA reads back as quality 4, 10 satellites, HDOP 1, age 8
                        // and station 0.
                        string GPGGA = "GPGGA," +
                            GetUTC() + "," +
                            ChangeValue(netLad, true) + ",N," +
                            ChangeValue(netLod, false) + ",E,4,10,1,200,M,1,M,8,0";
                        // The checksum is the XOR of every character between '$' and '*', printed
                        // as two uppercase hex digits after '*'.
                        int XOR = GPGGA[0];
                        for (int i = 1; i < GPGGA.Length; ++i)
                        {
                            int c = GPGGA[i];
                            XOR ^= c;
                        }
                        ntripClient.Send("$" + GPGGA + string.Format("*{0:X2}\r\n", XOR));
                        // The same sentence is parsed locally, so the display and change log
                        // follow the manual position just as they would a receiver's data.
                        AnalysisGGA(Encoding.UTF8.GetBytes("$" + GPGGA + string.Format("*{0:X2}\r\n", XOR)));
                    }
                }
            }
        }

        //获取UTC时间
        private string GetUTC()
        {
            var time = DateTime.UtcNow;
            int hh = time.Hour, mm = time.Minute, ss = time.Second;
            // Current UTC time as hhmmss with two digits per part, for example 09:05:03 gives
            // "090503".
            return hh.ToString("D2") + mm.ToString("D2") + ss.ToString("D2");
        }

        //数据格式化
        private string ChangeValue(double degree, bool flag)
        {
            // The sign is dropped, because the hemisphere letters in the sentence are fixed.
            if (degree < 0)
            {
                degree = -degree;
            }
            // num is the fractional degree times 60, and num2 is the fractional part of num times
            // 60. For example, 29.764 gives 29, 45.84 and 50.4, and the result is "2945.50".
            double num = (degree - (int)degree) * 60;
            double num2 = (num - (int)num) * 60;
            //前两位格式化
            if (flag)
            {
                return ((int)degree).ToString("D2") + ((int)num).ToString("D2") + "." + ((int)num2).ToString("D2");
            }
            else
            {
                // Longitude uses three whole-degree digits. For example, 115.798 gives "11547.52".
                return ((int)degree).ToString("D3") + ((int)num).ToString("D2") + "." + ((int)num2).ToString("D2");
            }
        }

        //修改窗体退出事件
        private void NtripTool_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is cancelled and the window is only hidden, so the same instance, its
            // connection and its timer keep running and can be shown again.
            Hide();
            e.Cancel = true;
        }

        //清空事件
        private void btnClear_Click(object sender, EventArgs e)
        {
            // The line counter goes back to 0 with the box, so the 1000-line clear counts from
            // here.
            rtbxMsg.Text = "";
            showMsgLine = 0;
        }

        //切换语言
        public void ApplaySrc(int plang)
        {
            // Only later texts use the new language. Existing list entries and labels keep the
            // text they already have, which matters because several checks compare cobxStream.Text
            // with showStr[20 + lang].
            lang = plang;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            using (Pen pen = new Pen(Color.Red, 2.0f))
            {
                // Draws two red 2-pixel lines across the full client width, at y 45 and y 165.
                graphics.DrawLine(pen, new Point(0, 45), new Point(this.ClientRectangle.Width, 45));
                graphics.DrawLine(pen, new Point(0, 165), new Point(this.ClientRectangle.Width, 165));
            }
        }

        private void btnOpt_Click(object sender, EventArgs e)
        {
            // Unlike the NTRIP dialog, the flags are copied back only when the dialog succeeds.
            // Both the string and boolean forms are updated together.
            options = new Options(eventsFlag, nmeaFlag);
            options.ShowDialog();
            if (!options.isCancel)
            {
                if (options.isSuccess)
                {
                    eventsFlag = options.eventsFlag;
                    nmeaFlag = options.nmeaFlag;
                    // The boolean copies are taken from the new text, and only "Yes" enables
                    // logging.
                    isEventsFlag = eventsFlag == "Yes" ? true : false;
                    isNmeaFlag = nmeaFlag == "Yes" ? true : false;
                    //写入设置文件
                    using (fileStream = new System.IO.FileStream("NtripSettings.txt", System.IO.FileMode.Create))
                    {
                        using (streamWriter = new System.IO.StreamWriter(fileStream))
                        {
                            streamWriter.WriteLine("NTRIP Caster IP=" + netAddress);
                            streamWriter.WriteLine("NTRIP Caster Port=" + netPort);
                            streamWriter.WriteLine("NTRIP Username=" + netName);
                            streamWriter.WriteLine("NTRIP Password=" + netPwd);
                            if (cobxStream.Text == showStr[20 + lang])
                            {
                                streamWriter.WriteLine("NTRIP MountPoint=" + showStr[21]);
                            }
                            else
                            {
                                streamWriter.WriteLine("NTRIP MountPoint=" + cobxStream.Text);
                            }
                            streamWriter.WriteLine("NTRIP Use Manual GGA=" + (netIsManual ? "Yes" : "No"));
                            streamWriter.WriteLine("NTRIP MountPoint Latitude=" + netLad);
                            streamWriter.WriteLine("NTRIP MountPoint Longitude=" + netLod);
                            streamWriter.WriteLine("Write Events to File=" + eventsFlag);
                            streamWriter.WriteLine("Write NMEA to File=" + nmeaFlag);
                        }
                    }
                    showMsgLine++;
                    if (showMsgLine > 1000) { rtbxMsg.Text = ""; showMsgLine = 0; }
                    // The "Options Saved" line uses the new events flag, so turning logging on
                    // makes this message the first one written to the file.
                    string message = DateTime.Now.ToLongTimeString() + " - " + showStr[48 + lang] + "\r\n";
                    if (isEventsFlag)
                    {
                        using (fileStream = new System.IO.FileStream(".//Events/" + DateTime.Now.ToString("yyyyMMdd") + ".txt", System.IO.FileMode.Append))
                        {
                            using (streamWriter = new System.IO.StreamWriter(fileStream))
                            {
                                streamWriter.Write(message);
                            }
                        }
                    }
                    rtbxMsg.Text += message;
                }
                else
                {
                    showMsgLine++;
                    if (showMsgLine > 1000) { rtbxMsg.Text = ""; showMsgLine = 0; }
                    string message = DateTime.Now.ToLongTimeString() + " - " + showStr[50 + lang] + "\r\n";
                    if (isEventsFlag)
                    {
                        using (fileStream = new System.IO.FileStream(".//Events/" + DateTime.Now.ToString("yyyyMMdd") + ".txt", System.IO.FileMode.Append))
                        {
                            using (streamWriter = new System.IO.StreamWriter(fileStream))
                            {
                                streamWriter.Write(message);
                            }
                        }
                    }
                    rtbxMsg.Text += message;
                }
            }
        }

        private void NtripTool_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
    }
}

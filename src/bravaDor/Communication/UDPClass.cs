/*
 * Wraps one UDP socket for exchanging datagrams with a single device address. The constructor
 * picks a local IPv4 address that shares the target's prefix and reuses the target's port locally.
 * run() binds the socket and starts a background thread that polls it, copies each datagram from
 * the target address and hands it to whenGetNew. EndRecvNext stops that loop, and UdpSendData
 * sends through the same socket, so run() must have succeeded first.
 */
using bravaDor;
using bravaDor.Inner_Window.View;
using ParamSets;
using RecDataPro;
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace bravaDor.Communication
{
    // UDP传输数据类
    #region    存储UDP接收到的数据
    //定义委托用于存储udp接收到的数据
    public delegate bool WhenGetNew(byte[] myByte);
    #endregion

    public class UDPClass
    {

        /// <summary>
        /// Busy-waits on the calling thread until Environment.TickCount has moved on by
        /// milliSecond. A zero or negative value returns at once. The thread never sleeps, so a UI
        /// thread stays unresponsive for the whole wait.
        /// </summary>
        public void Delay(int milliSecond)
        {
            int start = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - start) < milliSecond)//毫秒
            ;
        }

        #region 属性定义

        //定义委托用于 实时刷新使用接受数据
        public WhenGetNew whenGetNew;

        public bravaDor.RecDataPro.WhenUDPDisconnect whenUDPDisconnect = null;
        public bravaDor.RecDataPro.WhenUDPDisconnect whenUDPCheckDisconnet = null;

        #region Socket通讯参数
        private System.Net.IPAddress localAddress = null;
        private System.Net.IPAddress address;
        private int port;
        private IPEndPoint localPoint;//本机接收端口

        private System.Net.Sockets.Socket mySocket = null;
        private EndPoint point;//网络接收端口
        public bool Connecting = false;
        private String strUDPCommmunicationError = "";
        private IPEndPoint targetPoint;
        #endregion

        #region 发送与接收数据缓存区
        public int sum = 0;
        /// <summary>
        /// A 4096-byte buffer, allocated by the first receive loop and reused for every datagram;
        /// whenGetNew gets a copy, not this array.
        /// </summary>
        public byte[] DataReceived;//接收数据缓存区
        private Thread ThreadServer;
        private bool IsRecvEnd = false;//判断循环接收是否结束
        #endregion
        #endregion

        public UDPClass(global::RecDataPro.IPAndPort inputIPAndPort)
        {
            string name = Dns.GetHostName();
            // 获取的IP是本机IP地址，非外网机具的IP地址（笔记本WALN IP地址）
            // 还需要解决多个IP地址（多网卡模式）
            // 可以使用射击法
            string strTargetIp = inputIPAndPort.IP.ToString();
            int allen = strTargetIp.LastIndexOf('.');

            #region 获得本地IP地址
            IPAddress[] ipadrlist = Dns.GetHostAddresses(name);

            // Takes the first IPv4 host address whose leading allen characters equal the target's.
            // Shorter addresses are skipped first, because Substring would throw on them; with no
            // match the socket binds to all interfaces.
            foreach (IPAddress ipa in ipadrlist)
            {
                // IPV6的IP地址长度较长，不适合仪器
                if (ipa.ToString().Length <= allen)
                    continue;
                if (ipa.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)  //IPV4
                {
                    if (ipa.ToString().Substring(0, allen) == strTargetIp.Substring(0, allen))
                    {
                        // 此处为局域网网关地址，通常采用最后一位作为识别使用
                        localAddress = IPAddress.Parse(ipa.ToString());
                        break;
                    }
                }

            }
            if (localAddress == null)
                localAddress = IPAddress.Any;
            #endregion

            #region 初始化目标网络地址和端口
            address = inputIPAndPort.IP;                    //目标地址169.254.1.22
            port = inputIPAndPort.Port;             //目标端口
            targetPoint = new IPEndPoint(address, port);
            #endregion

            #region 本端网络地址和端口
            // The local end uses the same port number as the target.
            localPoint = new IPEndPoint(localAddress, port);
            point = localPoint;
            #endregion

            // Only an exact "zh-CN" UI culture gets the Chinese text; every other culture gets
            // English.
            if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
            {
                strUDPCommmunicationError = "UDP通信错误";
            }
            else
            {
                strUDPCommmunicationError = "UDP communication error";
            }
        }
        #region 异步接收数据
        /// <summary>
        /// Opens and binds the socket once, then starts the receive thread. A second call reuses
        /// the socket. It starts a new thread only if the old one is no longer alive.
        /// </summary>
        public void run()
        {
            //UDP ------udp
            try
            {
                if (mySocket == null)
                {
                    try
                    {
                        mySocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                        mySocket.Bind(new IPEndPoint(localAddress, port));
                    }
                    catch (Exception)
                    {
                        // A failed create or bind leaves mySocket null, so a later run() starts
                        // again from scratch; Connecting is not changed on this path.
                        if (mySocket != null)
                            mySocket.Close();
                        mySocket = null;
                        CryMsgBox msgbox = new CryMsgBox(strUDPCommmunicationError, "", 1);
                        msgbox.ShowDialog();

                        return;
                    }
                }
            }
            catch (Exception)
            {
                CryMsgBox msgbox = new CryMsgBox(strUDPCommmunicationError, "", 1);
                msgbox.ShowDialog();
                Connecting = false;
                return;
            }
            if (ThreadServer == null)
            {
                ThreadServer = new Thread(new ThreadStart(threadProcess));
                ThreadServer.IsBackground = true;
                ThreadServer.Start();
            }
            else
            {
                // A thread blocked in Thread.Sleep reports WaitSleepJoin, not Running, but is
                // still alive, so no second receive loop is started on the same socket.
                if (!ThreadServer.IsAlive)
                {
                    ThreadServer = new Thread(new ThreadStart(threadProcess));
                    ThreadServer.IsBackground = true;
                    ThreadServer.Start();
                }
            }

        }

        /// <summary>
        /// 断开循环接收料
        /// </summary>
        public void EndRecvNext()
        {
            // The loop checks this flag between receives, so it stops within one 200 ms sleep when
            // idle; the socket stays open for sending.
            IsRecvEnd = true;
        }
        public void StartRecvNext()
        {
            // Only resets the flag; if the loop has already exited, run() must be called to start
            // a new thread.
            IsRecvEnd = false;
        }
        //开启线程异步接收udp传输过来的数据
        private void threadProcess()
        {
            if (ThreadServer.ThreadState != ThreadState.AbortRequested && ThreadServer.ThreadState != ThreadState.Aborted)
            {
                try
                {
                    // 设置Buffer初始值
                    if (DataReceived == null)
                        DataReceived = new byte[4 * 1024];

                    // Cleared on entry, so an EndRecvNext issued before the thread reached this
                    // point has no effect.
                    IsRecvEnd = false;
                    while (!IsRecvEnd)
                    {
                        try
                        {
                            //客户机异步接收UDP服务机发出的字符串数据
                            if (mySocket.Available == 0)
                            {
                                // Polls instead of blocking: with nothing queued the loop sleeps
                                // 200 ms, which bounds how long an idle loop takes to notice
                                // EndRecvNext.
                                Thread.Sleep(200);
                                continue;
                            }
                            // ReceiveFrom overwrites point with the sender; datagrams from any
                            // other address are read and dropped.
                            int iRecvded = mySocket.ReceiveFrom(DataReceived, ref point);
                            // IP地址相同才可以使用
                            if (((System.Net.IPEndPoint)point).Address.ToString() == address.ToString())
                            {
                                Connecting = true;
                                if (DataReceived != new byte[1] && whenGetNew != null)
                                {
                                    // Copies only the received length into a new array, so the
                                    // handler can keep it while DataReceived is reused;
                                    // whenGetNew's return value is ignored.
                                    byte[] bytdata = new byte[iRecvded];
                                    for (int i = 0; i < iRecvded; i++)
                                        bytdata[i] = DataReceived[i];

                                    whenGetNew(bytdata);
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // A receive error shows the dialog on this background thread, clears
                            // Connecting and ends the thread; a later run() finds it is no longer
                            // alive and starts a new one.
                            CryMsgBox msgbox = new CryMsgBox(strUDPCommmunicationError, "", 1);
                            msgbox.ShowDialog();
                            Connecting = false;
                            return;
                        }
                    }
                }
                catch (Exception)
                {
                    CryMsgBox msgbox = new CryMsgBox(strUDPCommmunicationError, "", 1);
                    msgbox.ShowDialog();
                }
            }
        }
        #endregion
        #region 数据简发送（同步）
        public void UdpSendData(byte[] inputData)
        {
            IPEndPoint targetPoint = new IPEndPoint(address, port);
            // Throws if run() has not created the socket; sends synchronously to the address and
            // port given at construction.
            mySocket.SendTo(inputData, inputData.Length, SocketFlags.None, targetPoint);
        }
        #endregion

        /// <summary>
        /// 断开udp连接
        /// </summary>
        public void DisconnectUdp()
        {
            // Only clears the flag: the socket stays bound, the loop keeps running, and the next
            // datagram from the target sets Connecting true again.
            Connecting = false;
        }
    }
}

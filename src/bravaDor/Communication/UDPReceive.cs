/*
 * Listens for UDP datagrams from one device address, broadcasts included, with asynchronous
 * receives. The constructor picks the local address the same way UDPClass does and uses the
 * target's port number. StartReceive creates the socket and arms the first BeginReceiveFrom. Its
 * callback passes each datagram from the target to dRecMsg and then re-arms itself. IsRecFlag,
 * cleared by EndReceive or on error, decides whether this chain goes on. SafeClose disposes the
 * socket and sets it to null so that StartReceive can open a new one.
 */
using bravaDor.Inner_Window.View;
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using static bravaDor.Communication.UDPReceive;

namespace bravaDor.Communication
{
    public class UDPReceive
    {
        /// <summary>
        /// 红绿圈改委托的实现
        /// </summary>
        public Action<byte[]> HandleRecMsg {get;set;}

        // 委托定义
        public DelegateRecMsg dRecMsg;
        #region Socket通讯参数
        private System.Net.IPAddress localAddress = null;
        private System.Net.IPAddress address;
        private int port;
        private IPEndPoint localPoint;//本机接收端口

        private System.Net.Sockets.Socket mySocket = null;
        private EndPoint point;//网络接收端口
        private string strUDPCommmunicationError = "";
        private IPEndPoint targetPoint;

        /// <summary>
        /// True only while the receive chain should keep re-arming; the receive callback reads it
        /// on its own thread.
        /// </summary>
        private bool IsRecFlag = false;

        #endregion

        /// <summary>
        /// UDP广播接收构造函数
        /// </summary>
        /// <param name="inputIPAndPort">目标IP地址和端口</param>
        public UDPReceive(global::RecDataPro.IPAndPort inputIPAndPort)
        {
            string name = Dns.GetHostName();
            // 获取的IP是本机IP地址，非外网机具的IP地址（笔记本WALN IP地址）
            // 还需要解决多个IP地址（多网卡模式）
            // 可以使用射击法
            string strTargetIp = inputIPAndPort.IP.ToString();
            int allen = strTargetIp.LastIndexOf('.');
            #region 获得本地IP地址
            IPAddress[] ipadrlist = Dns.GetHostAddresses(name);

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
            localPoint = new IPEndPoint(localAddress, port);
            // Unlike UDPClass, point starts as the target endpoint; BeginReceiveFrom and
            // EndReceiveFrom overwrite it with each sender.
            point = targetPoint;
            #endregion

            if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
            {
                strUDPCommmunicationError = "UDP通信错误";
            }
            else
            {
                strUDPCommmunicationError = "UDP communication error";
            }
        }

        /// <summary>
        /// 开始进行UDP广播端口监听
        /// </summary>
        public void StartReceive()
        {
            // Does nothing while a socket exists, so a second call never starts a second chain.
            // After EndReceive the socket is closed only when the next datagram arrives, so a
            // restart before then is ignored.
            if (mySocket == null)
            {
                try
                {

                    IsRecFlag = false;
                    mySocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                    mySocket.EnableBroadcast = true;
                    mySocket.Bind(new IPEndPoint(localAddress, port));
                    IsRecFlag = true;
                    StartRecMsg(); // 开始进行UDP广播监听
                }
                catch (Exception)
                {
                    // On failure the flag is cleared and SafeClose disposes any partly built
                    // socket, leaving mySocket null for a retry.
                    IsRecFlag = false;
                    if (IsRecFlag)
                    {
                        IsRecFlag = false;
                    }
                    else
                    {
                        SafeClose();
                    }
                }
            }

        }
        /// <summary>
        /// 结束UDP广播端口监听
        /// </summary>
        public void EndReceive()
        {
            // Does not cancel the pending receive: the chain stops, and the socket closes, after
            // the next datagram is handled.
            IsRecFlag = false;
        }
        /// <summary>
        /// 检查Socket连接是否正常
        /// </summary>
        /// <returns></returns>
        private bool IsSocketConnection()
        {
            //如果连接是正常的，当selectMode参数设置为SelectRead，如果已经有连接请求（有数据未取得），就返回true
            bool part1 = mySocket.Poll(1000, SelectMode.SelectRead);
            //表示Socket是可读的，或者套接字已经关闭.
            bool part2 = (mySocket.Available == 0);
            // Poll waits up to 1000 microseconds. The socket counts as broken only when it reports
            // readable with no bytes available. An idle socket with nothing queued counts as
            // healthy.
            if (part1 && part2)
            { return false; }
            else
            { return true; }
        }
        public void StartRecMsg()
        {
            try
            {
                // A new 2 MiB buffer (2,097,152 bytes) is allocated on every re-arm, so each
                // callback has its own container.
                var transCount = 2 * 1024 * 1024;

                byte[] container = new byte[transCount];
                // point is passed by reference and updated with the sender; the lambda captures
                // container, so the copy below reads only this receive's bytes.
                mySocket.BeginReceiveFrom(container, 0, container.Length, SocketFlags.None, ref point, (IAsyncResult asyncResult) =>
                {
                    try
                    {
                        // A zero-byte datagram delivers nothing but still re-arms or closes.
                        int revCount = mySocket.EndReceiveFrom(asyncResult, ref point);
                        {

                            // Datagrams from any address other than the target are dropped without
                            // reaching dRecMsg.
                            if (revCount > 0 && ((System.Net.IPEndPoint)point).Address.ToString() == address.ToString())
                            {
                                #region
                                byte[] byteClientSent = new byte[revCount];
                                //调用委托
                                System.Array.Copy(container, 0, byteClientSent, 0, revCount);
                                // Throws if dRecMsg is unset. The catch below then clears
                                // IsRecFlag and closes the socket.
                                dRecMsg.Invoke(byteClientSent);
                                #endregion
                            }
                            // Re-arming from inside the callback keeps one receive pending at a
                            // time; once the flag is off or the socket check fails, the chain ends
                            // and the socket is closed.
                            if (IsRecFlag && this.IsSocketConnection())
                            {
                                StartRecMsg();
                            }
                            else
                            {
                                IsRecFlag = false;
                                SafeClose();
                            }
                            
                        }
                    }
                    catch(Exception)
                    {
                        // On any error the flag is cleared and the socket is closed.
                        if (IsRecFlag)
                        {
                            IsRecFlag = false;
                            SafeClose();
                        }
                        else
                        {
                            SafeClose();
                        }
                    }


                }, null
                );
            }
            catch (Exception e)
            {
                // Reached when BeginReceiveFrom itself throws, for example on a null or disposed
                // socket. The exception text goes to a MessageBox, and the socket is closed only
                // if IsRecFlag was already false.
                MessageBox.Show(e.ToString());
                if (IsRecFlag)
                {
                    IsRecFlag = false;
                }
                else
                {
                    SafeClose();
                }
            }
        }
        /// <summary>
        /// 委托定义
        /// </summary>
        /// <param name="bytes"></param>
        public delegate void DelegateRecMsg(byte[] bytes);
        /// <summary>
        /// A null socket returns at once. Close failures show a dialog, but Dispose, nulling and a
        /// forced GC.Collect still run in finally.
        /// </summary>
        public void SafeClose()
        {
            if (mySocket == null)
            { return; }
            try
            {

                try
                {
                    mySocket.Close();
                }
                catch (Exception)
                {

                    CryMsgBox msgbox = new CryMsgBox(strUDPCommmunicationError, "", 1);
                    msgbox.ShowDialog();
                }
            }
            finally
            {
                mySocket.Dispose();
                mySocket = null;

                GC.Collect();
            }
        }

    }
}

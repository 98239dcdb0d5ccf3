/*
 * Runs a UDP socket bound on this host that sends datagrams to one fixed target and keeps
 * receiving datagrams, passing each payload to HandleRecMsg asynchronously. The constructor picks
 * the local IPv4 address whose text shares the target's prefix and sets the localized error text.
 * StartServer creates the socket, binds it and starts receiving, and SafeClose stops the loop and
 * disposes the socket. Send and receive failures both close the whole endpoint.
 */
using bravaDor.Inner_Window.View;
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace bravaDor.Communication
{
    public class NtripServer
    {
        public Action<byte[]> HandleRecMsg { get; set; }
        public Action<byte[], NtripServer> HandleSendMsg { get; set; }
        public Action<NtripServer> HandleServerClose { get; set; }

        //设置
        private IPAddress targetAddress = null;
        private IPAddress localAddress = null;
        private int port;
        private Socket mySocket = null;
        private IPEndPoint localPoint;
        private EndPoint point;
        private string strUDPCommmunicationError = "";
        private bool _RecFlag = true;
        private IPEndPoint targetPoint;

        /// <summary>
        ///     构造函数
        /// </summary>
        /// <param name="targetIP">IPv4目标的IP地址</param>
        /// <param name="targetPort">目标端口</param>
        public NtripServer(string targetIP, int targetPort)
        {
            string hostName = Dns.GetHostName(); //获取本机名                 
            string _targetIP = targetIP;
            // dotposition is the index of the target's last dot, so only the text before the final
            // octet is compared; for a 13-character target with its last dot at index 10, the
            // first 10 characters must match.
            int dotposition = _targetIP.LastIndexOf('.');
            IPAddress[] addressList = Dns.GetHostAddresses(hostName);
            foreach (var ip in addressList)
            {
                // Skips addresses too short to hold the prefix, which would make Substring throw.
                if (ip.ToString().Length <= dotposition)
                {
                    continue;
                }
                if (ip.AddressFamily == AddressFamily.InterNetwork) //IPv4
                {
                    if (ip.ToString().Substring(0, dotposition) == _targetIP.Substring(0, dotposition))
                    {
                        localAddress = IPAddress.Parse(ip.ToString());
                        break;
                    }
                }
            }
            // Falls back to IPAddress.Any when no local address matches or when the match is the
            // target itself.
            if (localAddress == null || localAddress.ToString() == targetIP) localAddress = IPAddress.Any;
            targetAddress = IPAddress.Parse(targetIP);
            port = targetPort;
            targetPoint = new IPEndPoint(targetAddress, port);
            localPoint = new IPEndPoint(localAddress, port);
            // point starts as the target but is overwritten with each datagram's sender.
            point = targetPoint;
            if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
            {
                strUDPCommmunicationError = "UDP通信错误";
            }
            else
            {
                strUDPCommmunicationError = "UDP communication error";
            }
        }

        public void StartServer()
        {
            // A second call while the socket exists does nothing.
            if (mySocket == null)
            {
                try
                {
                    mySocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram,
                        ProtocolType.Udp);
                    mySocket.EnableBroadcast = true; //允许发送广播信息 
                    // Binds to the target's port number, so the local and remote sides use the
                    // same port.
                    mySocket.Bind(new IPEndPoint(localAddress, port));
                    StartRecMsg();
                }
                catch (Exception ex)
                {
                    HandleServerClose?.BeginInvoke(this, null, null);
                    SafeClose();
                }
            }
        }
        private bool IsSocketConnection()
        {
            bool part1 = mySocket.Poll(1000, SelectMode.SelectRead);
            bool part2 = (mySocket.Available == 0);
            if (part1 && part2)
                return false;
            else
                return true;
        }
        /// <summary>
        ///     客户端开始接收数据
        /// </summary>
        public void StartRecMsg()
        {
            // Swallows failures such as calling this before StartServer has created the socket.
            try
            {
                byte[] container = new byte[1024 * 1024];
                mySocket.BeginReceiveFrom(container, 0, container.Length, SocketFlags.None, ref point, asyncResult =>
                {
                    try
                    {
                        // point is a shared field; after this call it holds the sender of this
                        // datagram.
                        int length = mySocket.EndReceiveFrom(asyncResult, ref point);
                        // A zero-length datagram delivers nothing, but the next receive is still
                        // posted.
                        if (length > 0)
                        {
                            byte[] buffer = new byte[length];
                            Array.Copy(container, 0, buffer, 0, length);
                            // BeginInvoke runs each handler on a thread-pool thread, so handlers
                            // for consecutive datagrams can overlap and need not finish in arrival
                            // order.
                            HandleRecMsg?.BeginInvoke(buffer, null, null);
                        }
                        if (_RecFlag && //开启循环接收
                            IsSocketConnection()) //检测到远程终结点是可用的
                            StartRecMsg();
                    }
                    catch (Exception ex)
                    {
                        // A receive error closes the endpoint; if the socket is already gone,
                        // SafeClose returns immediately.
                        SafeClose();
                    }
                }, null);
            }
            catch (Exception ex)
            {
            }
        }

        public void Send(byte[] bytes)
        {
            try
            {
                // Always sends to the configured target, not to the last sender held in point.
                mySocket.BeginSendTo(bytes, 0, bytes.Length, SocketFlags.None, (EndPoint)targetPoint, asyncResult =>
                {
                    try
                    {
                        int length = mySocket.EndSend(asyncResult);
                    }
                    catch (Exception ex)
                    {
                        // A send failure closes the receive side too.
                        HandleServerClose?.BeginInvoke(this, null, null);
                        SafeClose();
                    }
                }, null);
            }
            catch (Exception ex)
            {
                HandleServerClose?.BeginInvoke(this, null, null);
                SafeClose();
            }
        }

        public void Send(string msgStr)
        {
            Send(Encoding.UTF8.GetBytes(msgStr));
        }

        public void Send(string msgStr, Encoding encoding)
        {
            Send(encoding.GetBytes(msgStr));
        }

        public void SafeClose()
        {
            if (mySocket == null) return;
            try
            {
                // Cleared first so a pending receive callback does not post another receive.
                _RecFlag = false;
                mySocket.Close();
            }
            catch (Exception e)
            {
                // Builds CryMsgBox from the localized error text and calls ShowDialog on whichever
                // thread invoked SafeClose, which may be a socket callback thread.
                CryMsgBox box = new CryMsgBox(strUDPCommmunicationError, "", 1);
                box.ShowDialog();
            }
            finally
            {
                if (mySocket != null)
                {
                    mySocket.Dispose();
                    // Nulling the field lets StartServer create a new socket.
                    mySocket = null;
                }
                GC.Collect();
                HandleServerClose?.BeginInvoke(this, null, null);
            }
        }
    }
}

/*
 * Wraps a TCP socket that connects asynchronously to one address and port, then keeps one receive
 * outstanding at a time and copies each received chunk into an exact-length array for
 * HandleRecMsg. StartClient must run first: until its connect callback completes, _socket and rep
 * are unset and sends fail. Every failure in connect, receive or send ends in SafeClose, which
 * disposes the socket and nulls it so that a later StartClient can build a new one. Lifecycle
 * events are reported through the Action properties.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace bravaDor.Communication
{
    public class MSSClient
    {
        private IPAddress _address;
        private Socket _socket = null;
        private int _port = 0;

        /// <summary>
        /// Gate for re-posting receives; SafeClose clears it so an in-flight receive callback ends
        /// the loop.
        /// </summary>
        private bool _isRec = true;
        private EndPoint LocalEndPoint;
        private EndPoint RemoteEndPoint;
        /// <summary>
        /// Destination used by Send; filled from the socket's remote end point once the connection
        /// is made.
        /// </summary>
        private EndPoint rep;

        public MSSClient(IPAddress address, int port)
        {
            _address = address;
            _port = port;
        }

        /// <summary>
        ///     socket连接状态
        /// </summary>
        /// <returns></returns>
        private bool IsSocketConnection()
        {
            // Poll waits up to 1000 microseconds and reports readable when data is pending or the
            // peer has closed, so readable with nothing Available is taken as closed and returns
            // false; every other combination returns true.
            bool part1 = _socket.Poll(1000, SelectMode.SelectRead);
            bool part2 = (_socket.Available == 0);
            if (part1 && part2)
                return false;
            else
                return true;
        }

        /// <summary>
        ///     获取对方终结点
        /// </summary>
        /// <returns></returns>
        public EndPoint GetRemoteEndPoint()
        {
            return RemoteEndPoint;
        }

        /// <summary>
        ///     获取本地终结点
        /// </summary>
        /// <returns></returns>
        public EndPoint GetLocalEndPoint()
        {
            return LocalEndPoint;
        }

        /// <summary>
        ///     客户端开始接收数据
        /// </summary>
        public void StartRecMsg()
        {
            // Swallows failures such as calling this before StartClient has created the socket.
            try
            {
                // Each call gets its own 2 MB buffer.
                byte[] container = new byte[1024 * 1024 * 2];
                _socket.BeginReceive(container, 0, container.Length, SocketFlags.None, asyncResult =>
                {
                    try
                    {
                        // A zero length means the peer closed the connection gracefully.
                        int length = _socket.EndReceive(asyncResult);
                        // The chunk is handed off before the next receive is posted, so
                        // HandleRecMsg sees the chunks one at a time and in order.
                        if (length > 0)
                        {
                            byte[] buffer = new byte[length];
                            Array.Copy(container, 0, buffer, 0, length);
                            // Called directly on the socket callback thread, so a slow handler
                            // delays posting the next receive.
                            HandleRecMsg?.Invoke(buffer, this);
                            if (_isRec && //开启循环接收
                                IsSocketConnection()) //检测到远程终结点是可用的
                                StartRecMsg();
                        }
                        else
                        {
                            HandleClientClosing?.BeginInvoke(this, null, null);
                            SafeClose();
                        }
                    }
                    catch (Exception ex)
                    {
                        SafeClose();
                    }
                }, null);
            }
            catch
            {
            }
        }

        /// <summary>
        ///     客户端开始连接
        /// </summary>
        public void StartClient()
        {
            try
            {
                // Nothing happens while a socket exists; to reconnect, SafeClose must null it
                // first.
                if (_socket == null)
                {
                    _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    if (!_socket.Connected)
                    {
                        HandleClientConnecting?.BeginInvoke(this, null, null);
                        IPEndPoint point = new IPEndPoint(_address, _port);
                        _socket.BeginConnect(point, asyncResult =>
                        {
                            try
                            {
                                // EndConnect throws on a failed connect, which takes the catch
                                // path; the end points are captured before receiving starts, so
                                // GetLocalEndPoint and GetRemoteEndPoint are valid by then.
                                _socket.EndConnect(asyncResult);
                                LocalEndPoint = _socket.LocalEndPoint;
                                RemoteEndPoint = _socket.RemoteEndPoint;
                                rep = _socket.RemoteEndPoint;
                                // Receiving begins before HandleClientStarted is queued, so
                                // HandleRecMsg can run before the started handler does.
                                StartRecMsg();
                                HandleClientStarted?.BeginInvoke(this, null, null);
                            }
                            catch (Exception ex)
                            {
                                HandleClientClosing?.BeginInvoke(this, null, null);
                                SafeClose();
                            }
                        }, null);
                    }
                }
            }
            catch (Exception ex)
            {
                HandleClientClosing?.BeginInvoke(this, null, null);
                SafeClose();
            }
        }

        /// <summary>
        ///     给客户端发送消息
        /// </summary>
        /// <param name="bytes"></param>
        public void Send(byte[] bytes)
        {
            try
            {
                // Before a connection exists _socket is null; the resulting exception raises
                // HandleClientClosing, and SafeClose then returns at once without raising
                // HandleClientClose.
                _socket.BeginSendTo(bytes, 0, bytes.Length, SocketFlags.None, rep, asyncResult =>
                {
                    try
                    {
                        int length = _socket.EndSend(asyncResult);
                        // Gets the caller's own array once the send completes.
                        HandleSendMsg?.Invoke(bytes, this);
                    }
                    catch (Exception ex)
                    {
                        HandleClientClosing?.BeginInvoke(this, null, null);
                        SafeClose();
                    }
                }, null);
            }
            catch (Exception ex)
            {
                HandleClientClosing?.BeginInvoke(this, null, null);
                SafeClose();
            }
        }

        /// <summary>
        ///     给客户端发送消息
        /// </summary>
        /// <param name="msgStr"></param>
        public void Send(string msgStr)
        {
            Send(Encoding.UTF8.GetBytes(msgStr));
        }

        /// <summary>
        ///     给客户端发送消息
        /// </summary>
        /// <param name="msgStr"></param>
        /// <param name="encoding"></param>
        public void Send(string msgStr, Encoding encoding)
        {
            Send(encoding.GetBytes(msgStr));
        }

        /// <summary>
        ///     附加属性
        /// </summary>
        public object Property { get; set; }

        /// <summary>
        ///     安全关闭客户端
        /// </summary>
        public void SafeClose()
        {
            // Makes repeated calls harmless: a second call returns here and raises no events.
            if (_socket == null) return;
            try
            {
                // Cleared before disconnecting so a pending receive callback does not post another
                // receive.
                _isRec = false;
                _socket.Disconnect(false);
            }
            catch (Exception e)
            {
                // Errors from Disconnect are reported here; the finally block still disposes the
                // socket.
                HandleException?.BeginInvoke(e, null, null);
            }
            finally
            {
                if (_socket != null)
                {
                    _socket.Dispose();
                    // Nulling the field lets StartClient create a fresh socket.
                    _socket = null;
                }

                GC.Collect();
                HandleClientClose?.BeginInvoke(this, null, null);
            }
        }

        /// <summary>
        /// Events raised with BeginInvoke run asynchronously; HandleRecMsg and HandleSendMsg are
        /// called synchronously on the socket callback thread.
        /// </summary>
        public Action<MSSClient> HandleClientStarted { get; set; }
        public Action<MSSClient> HandleClientConnecting { get; set; }
        public Action<byte[], MSSClient> HandleRecMsg { get; set; }
        public Action<byte[], MSSClient> HandleSendMsg { get; set; }
        public Action<MSSClient> HandleClientWaitFor { get; set; }
        public Action<MSSClient> HandleClientReceiving { get; set; }
        public Action<MSSClient> HandleClientClosing { get; set; }
        public Action<MSSClient> HandleClientClose { get; set; }
        public Action<Exception> HandleException { get; set; }
    }
}

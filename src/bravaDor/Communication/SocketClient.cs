using System;
using System.Net;
using System.Net.Sockets;

namespace bravaDor.Communication
{
    /// <summary>
    /// The settings connection to the unit (port 5603): SettingsTcpClient's framing and counters,
    /// with the callbacks of MSSClient. Each received frame is passed to GetDataAnalysis.
    /// </summary>
    public class SocketClient : SettingsTcpClient
    {
        public SocketClient(string ip, int port) : base(IPAddress.Parse(ip), port)
        {
            // Subscribed first, so the handler the caller adds later gives the event's result.
            GetDataAnalysis += (data, start, len) =>
            {
                HandleRecMsg?.Invoke(data, this);
                return false;
            };
        }

        /// <summary>
        /// Connects, waiting at most one second; a closed client connects anew.
        /// </summary>
        public void StartClient()
        {
            try
            {
                client = new TcpClient(AddressFamily.InterNetwork);
                accpData.Clear();
                currPos = 0;
                HandleClientConnecting?.Invoke(this);
                if (StartConnect())
                {
                    HandleClientStarted?.Invoke(this);
                }
                else
                {
                    HandleClientClosing?.Invoke(this);
                    SafeClose();
                }
            }
            catch (Exception ex)
            {
                HandleException?.Invoke(ex);
            }
        }

        public bool Send(byte[] bytes)
        {
            try
            {
                // Written before returning: WriteCommand only queues the bytes, and the SafeClose
                // that follows each settings send dropped them.
                if (stream == null)
                    return false;
                stream.Write(bytes, 0, bytes.Length);
                HandleSendMsg?.Invoke(bytes, this);
                return true;
            }
            catch (Exception ex)
            {
                HandleException?.Invoke(ex);
                return false;
            }
        }

        /// <summary>
        /// Sends a request; its reply comes back through GetDataAnalysis.
        /// </summary>
        public bool SendRecv(byte[] bytes)
        {
            return Send(bytes);
        }

        public void SafeClose()
        {
            CloseConnect();
            HandleClientClose?.Invoke(this);
        }

        public Action<SocketClient> HandleClientStarted { get; set; }
        public Action<SocketClient> HandleClientConnecting { get; set; }
        public Action<byte[], SocketClient> HandleRecMsg { get; set; }
        public Action<byte[], SocketClient> HandleSendMsg { get; set; }
        public Action<SocketClient> HandleClientClosing { get; set; }
        public Action<SocketClient> HandleClientClose { get; set; }
        public Action<Exception> HandleException { get; set; }
    }
}

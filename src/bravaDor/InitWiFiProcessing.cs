/*
 * Opens an outbound TCP connection to a terminal and starts a background thread that reads the
 * socket, raising initWifiTerminalDataReceived for each chunk received.
 * InitializeWiFiTerminalConnection must succeed before WriteTCPData can send; until then a write
 * only raises WIFI_TERMINAL_NOT_INITIALIZED. Connect, write, read and disconnect outcomes are
 * reported as Util.GeneralMessage values through generalInitWiFiEvent instead of being thrown.
 * ShutDownProcesses clears the read flag before it closes the stream and client.
 */
using System;
using System.Net.Sockets;
using System.Threading;

namespace bravador
{
    public class InitWiFiProcessing
    {
        /// <summary>
        /// Seconds that InitializeWiFiTerminalConnection waits for the connect before it reports
        /// WIFI_TERMINAL_CONNECT_TIMEOUT.
        /// </summary>
        private const int TCP_CONNECT_TIMEOUT = 10;
        /// <summary>
        /// Read buffer size, so one received chunk holds at most 1000 bytes and a longer message
        /// arrives over several events.
        /// </summary>
        private const int MAX_BUFFER = 1000;
        //data variable
        private string ipString;
        /// <summary>
        /// ipString and portString are set as text after a successful connect and cleared by
        /// ShutDownProcesses; nothing in this class reads them back.
        /// </summary>
        private string portString;
        //socket process variable
        private TcpClient terminalClient;
        private System.IO.Stream terminalStream;
        /// <summary>
        /// Loop condition for the reader thread; it is checked again before the disconnect event,
        /// so that event is raised at most once per reader.
        /// </summary>
        private bool isWiFiReading;

        //event declaration
        public delegate void GeneralInitWifiEventHandler(Util.GeneralMessage generalMessage);
        public event GeneralInitWifiEventHandler generalInitWiFiEvent;
        public delegate void InitWiFiTerminalDataReceivedEventHandler(byte[] byteMessage);
        public event InitWiFiTerminalDataReceivedEventHandler initWifiTerminalDataReceived;


        public bool IsWiFiTerminalInitialized()
        {
            // Needs both objects; after a connect timeout the client is set but the stream is not,
            // so a first attempt that timed out still returns false.
            return (terminalClient != null && terminalStream != null);
        }


        public void InitializeWiFiTerminalConnection(string ip, int port)
        {
            try
            {
                terminalClient = new TcpClient();
                Util.WriteDebug("Establishing Init Terminal Connection to " + ip + ", " + port + "...");
                // BeginConnect with a bounded wait on its handle gives the connect a
                // TCP_CONNECT_TIMEOUT limit.
                var result = terminalClient.BeginConnect(ip, port, null, null);

                // Returns without a stream, so no reader thread starts and later writes report not
                // initialized.
                if (!result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(TCP_CONNECT_TIMEOUT)))
                {
                    generalInitWiFiEvent(Util.GeneralMessage.WIFI_TERMINAL_CONNECT_TIMEOUT);
                    return;
                }

                terminalStream = terminalClient.GetStream();
                ipString = ip;
                portString = port + "";
                Util.WriteDebug("Init Terminal Connected");
                StartReading();
            }
            catch (Exception e)
            {
                Util.WriteDebug(e.Message);
                Util.WriteDebug(e.StackTrace);
                generalInitWiFiEvent(Util.GeneralMessage.WIFI_TERMINAL_CONNECT_ERROR);
            }
        }

        public void WriteTCPData(byte[] byteData)
        {
            Util.WriteDebug("[WiFi Init TCP-SND] " + Util.Bytes_To_HexString(byteData, true));
            if (terminalStream != null)
            {
                try
                {
                    terminalStream.Write(byteData, 0, byteData.Length);
                }
                catch (Exception)
                {
                    generalInitWiFiEvent(Util.GeneralMessage.WIFI_TERMINAL_WRITE_ERROR);
                }
            }
            else
            {
                generalInitWiFiEvent(Util.GeneralMessage.WIFI_TERMINAL_NOT_INITIALIZED);
            }
        }

        /// <summary>
        /// Sets the flag before starting the thread, so the reader loop's first check passes.
        /// </summary>
        private void StartReading()
        {
            //reset terminal stream to ensure the formatter is clean
            try
            {
                terminalStream = terminalClient.GetStream();
                //spawn a thread to start reading from the terminal
                Thread t = new Thread(ReadWiFiTerminalData);
                isWiFiReading = true;
                t.Start();
            }
            catch (Exception e)
            {
                Util.WriteDebug(e.Message);
                Util.WriteDebug(e.StackTrace);
                generalInitWiFiEvent(Util.GeneralMessage.WIFI_TERMINAL_CONNECT_ERROR);
            }
        }

        /// <summary>
        /// Each Read blocks until bytes arrive, and only the counted bytes are copied into an
        /// exact-size array, so a 37-byte read yields a 37-byte payload. A zero-length read (remote
        /// close) or any exception ends the loop.
        /// </summary>
        private void ReadWiFiTerminalData()
        {
            while (isWiFiReading)
            {
                try
                {
                    byte[] data = new byte[MAX_BUFFER];
                    int length = terminalStream.Read(data, 0, MAX_BUFFER);
                    byte[] formattedData = new byte[length];
                    for (int i = 0; i < length; i = i + 1)
                    {
                        formattedData[i] = data[i];
                    }
                    if (length != 0)
                    {
                        // Subscribers run on this reader thread, not on the thread that connected.
                        initWifiTerminalDataReceived(formattedData);
                    }
                    else
                    {
                        //connection lost
                        if (isWiFiReading)
                        {
                            isWiFiReading = false;
                            generalInitWiFiEvent(Util.GeneralMessage.WIFI_TERMINAL_DISCONNECTED);
                        }
                    }
                }
                catch (Exception e)
                {
                    //connection lost
                    Util.WriteDebug(e.Message);
                    Util.WriteDebug(e.StackTrace);
                    if (isWiFiReading)
                    {
                        isWiFiReading = false;
                        generalInitWiFiEvent(Util.GeneralMessage.WIFI_TERMINAL_DISCONNECTED);
                    }
                }
            }
        }

        public void ShutDownProcesses()
        {
            Util.WriteDebug("Shutting Init Terminal Connection");
            // Cleared first, so a reader woken by the closes below sees false and ends without
            // raising WIFI_TERMINAL_DISCONNECTED.
            isWiFiReading = false;
            ipString = null;
            portString = null;
            try
            {
                if (terminalStream != null)
                {
                    terminalStream.Close();
                    terminalStream = null;
                }
            }
            catch (Exception)
            {

            }
            try
            {
                if (terminalClient != null)
                {
                    terminalClient.Close();
                    terminalClient = null;
                }
            }
            catch (Exception)
            {

            }
        }
    }
}

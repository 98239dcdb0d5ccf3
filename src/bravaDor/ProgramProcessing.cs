/*
 * Connects three separate channels, each with its own events: a serial-attached device, a bank
 * host and a network terminal. The serial port is found by a WMI query for a fixed device
 * description. It is opened either with fixed 115200 8N1 settings and no receive handler, or with
 * default settings and a handler that raises serialPortDataReceived. The bank is reached by an
 * outbound TCP connect, and the terminal by an inbound connection accepted on a listener thread.
 * Each socket gets its own reader thread, and problems are reported as Util.GeneralMessage values
 * through generalProgramEvent.
 */
using System;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Threading;

using System.IO.Ports;

namespace bravador
{
    public class ProgramProcessing
    {
        /// <summary>
        /// Seconds to wait for an outbound connect; InitializeBankConnection uses it for the bank.
        /// </summary>
        private const int WIFI_TERMINAL_CONNECT_TIMEOUT = 10;
        /// <summary>
        /// Read buffer size shared by both socket readers, so one data event carries at most 1000
        /// bytes.
        /// </summary>
        private const int MAX_BUFFER = 1000;
        //serial port server variable
        private Thread serverThread;
        /// <summary>
        /// Null until an Initialize method creates it; IsSerialPortInitialized and both write
        /// overloads test only for null, not whether the port is open.
        /// </summary>
        private SerialPort sp;
        //data variable
        private string serialPortString;
        private string bankIP;
        private string bankPort;
        /// <summary>
        /// serverIP and serverPort are copied in by InitializeServer for the listener thread to
        /// parse; bankIP and bankPort are only recorded after a bank connect.
        /// </summary>
        private string serverIP;
        private string serverPort;
        //socket process variable
        private TcpListener serverListener;
        private TcpClient bankClient;
        /// <summary>
        /// The accepted terminal connection; the listener accepts another only while this is null.
        /// </summary>
        private TcpClient terminalClient;
        private System.IO.Stream bankStream;
        private System.IO.Stream terminalStream;
        private bool isBankReading;
        private bool isWiFiReading;
        private bool isServerRunning;
        /// <summary>
        /// Only stored and returned by setDownloadingSWFlag and isDownloadingSW; nothing else in
        /// this class reads it.
        /// </summary>
        private bool isdownloading = false;

        //event declaration
        public delegate void GeneralProgramEventHandler(Util.GeneralMessage generalMessage);
        public event GeneralProgramEventHandler generalProgramEvent;
        public delegate void SerialPortDataReceivedEventHandler(byte[] byteMessage);
        public event SerialPortDataReceivedEventHandler serialPortDataReceived;
        public delegate void BankDataReceivedEventHandler(byte[] byteMessage);
        public event BankDataReceivedEventHandler bankDataReceived;
        public delegate void WiFiTerminalDataReceivedEventHandler(byte[] byteMessage);
        public event WiFiTerminalDataReceivedEventHandler wifiTerminalDataReceived;       

        public bool isDownloadingSW()
        {
            return isdownloading;
        }

        public void setDownloadingSWFlag(bool value)
        {
            isdownloading = value;
        }

        public bool IsSerialPortInitialized()
        {
            return sp != null;
        }

        public SerialPort GetSerialPort()
        {
            return sp;
        }

        //Initialize serial port with CTMS process access settings(i.e., port settings 115200, None, 8, One)
        public void InitializeSerialPortwithCTMSSettings()
        {
            // Waits 300 ms and searches once. No DataReceived handler is attached, so incoming
            // data is only available to a caller that reads the port obtained from GetSerialPort.
            Thread.Sleep(300);
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM WIN32_SerialPort");
                foreach (ManagementObject queryObj in searcher.Get())
                {
                    // If several ports match, the last one enumerated wins, because each match
                    // overwrites the field.
                    if (queryObj.GetPropertyValue("Description").Equals("Castles CDC USB To UART"))
                    {
                        serialPortString = queryObj.GetPropertyValue("DeviceID").ToString();
                    }
                }
            }
            catch (Exception e)
            {
                Util.WriteDebug(e.Message);
                Util.WriteDebug(e.StackTrace);
            }

            // A failed query is only logged; the not-found event then comes from this check.
            if (string.IsNullOrEmpty(serialPortString))
            {
                generalProgramEvent(Util.GeneralMessage.SERIAL_PORT_NOT_FOUND);
                return;
            }

            try
            {
                sp = new SerialPort(serialPortString, 
                    115200,
                    Parity.None,
                    8,
                    StopBits.One);

                // If Open fails, SERIAL_PORT_CONNECT_ERROR is raised but sp still refers to the
                // unopened port object.
                sp.Open();
            }
            catch (Exception e)
            {
                Util.WriteDebug(e.Message);
                Util.WriteDebug(e.StackTrace);
                generalProgramEvent(Util.GeneralMessage.SERIAL_PORT_CONNECT_ERROR);
            }
        }

        /// <summary>
        /// Search loop trace: count starts at 1 and rises after each query, and a 700 ms pause
        /// follows every query from the second on. The loop ends once a device ID is found or count
        /// reaches 7, so at most six queries and five pauses follow the initial 300 ms wait. An
        /// exception from the query ends the search at once.
        /// </summary>
        public void InitializeSerialPort()
        {
            //initialize serial port
            bool portOpened = true;
            Thread.Sleep(300);

            try
            {
                int count = 1;
                do
                {
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM WIN32_SerialPort");
                    foreach (ManagementObject queryObj in searcher.Get())
                    {
                        if (queryObj.GetPropertyValue("Description").Equals("Castles CDC USB To UART"))
                        {
                            serialPortString = queryObj.GetPropertyValue("DeviceID").ToString();
                        }
                    }
                    count = count + 1;
                    if (count > 2)
                    {
                        Thread.Sleep(700);
                    }
                    Util.WriteDebug(serialPortString);
                } while (string.IsNullOrEmpty(serialPortString) && count < 7);
            }
            catch (Exception e)
            {
                Util.WriteDebug(e.Message);
                Util.WriteDebug(e.StackTrace);
            }

            if (string.IsNullOrEmpty(serialPortString))
            {
                generalProgramEvent(Util.GeneralMessage.SERIAL_PORT_NOT_FOUND);
                return;
            }

            // Open loop trace: count2 goes 2, 3, 4, 5, 6 across at most five attempts, with a 700
            // ms pause after the second through fifth. A success on a later attempt still takes
            // that pause before leaving.
            int count2 = 1;
            do
            {
                portOpened = true;
                try
                {
                    // Each attempt builds a fresh port with default SerialPort settings and
                    // attaches PortDataReceived before Open.
                    sp = new SerialPort(serialPortString);
                    sp.DataReceived += PortDataReceived;
                    sp.Open();
                }
                catch (Exception e)
                {
                    portOpened = false;
                    Util.WriteDebug(e.Message);
                    Util.WriteDebug(e.StackTrace);
                }

                // A port that failed to open is closed before the next attempt replaces it.
                if(!portOpened && sp != null)
                    sp.Close();

                count2++;
                if (count2 > 2)
                {
                    Thread.Sleep(700);
                }
                Util.WriteDebug(count2.ToString());
            } while (!portOpened && count2 < 6);

            // Success is signalled only by the absence of an event; nothing is raised when the
            // port opens.
            if (!portOpened)
            {
                generalProgramEvent(Util.GeneralMessage.SERIAL_PORT_CONNECT_ERROR);
                return;
            }
        }
        /// <summary>
        /// The hex text is logged as given, then converted by Util.HexString_To_Bytes inside the
        /// try, so a conversion failure is also reported as SERIAL_PORT_WRITE_ERROR.
        /// </summary>
        public void WriteSerialPortData(string hexString)
        {
            if (sp != null)
            {
                Util.WriteDebug("[SP-SND] " + hexString);
                try
                {
                    byte[] bRequest = Util.HexString_To_Bytes(hexString);
                    sp.Write(bRequest, 0, bRequest.Length);
                }
                catch (Exception e)
                {
                    Util.WriteDebug(e.Message);
                    Util.WriteDebug(e.StackTrace);
                    generalProgramEvent(Util.GeneralMessage.SERIAL_PORT_WRITE_ERROR);
                }
            }
            else
            {
                generalProgramEvent(Util.GeneralMessage.SERIAL_PORT_NOT_INITIALIZED);
            }
        }

        public void WriteSerialPortData(byte[] byteData)
        {
            if (sp != null)
            {
                Util.WriteDebug("[SP-SND] " + Util.Bytes_To_HexString(byteData, true));
                try
                {
                    sp.Write(byteData, 0, byteData.Length);
                }
                catch (Exception e)
                {
                    Util.WriteDebug(e.Message);
                    Util.WriteDebug(e.StackTrace);
                    generalProgramEvent(Util.GeneralMessage.SERIAL_PORT_WRITE_ERROR);
                }
            }
            else
            {
                generalProgramEvent(Util.GeneralMessage.SERIAL_PORT_NOT_INITIALIZED);
            }
        }

        /// <summary>
        /// Raised by SerialPort on a thread of its own. It reads exactly the bytes buffered at that
        /// moment, so one device message can arrive over several serialPortDataReceived calls, and
        /// subscribers run on that thread.
        /// </summary>
        private void PortDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                if (sp.BytesToRead > 0)
                {
                    byte[] byteRecieved = new Byte[sp.BytesToRead];
                    sp.Read(byteRecieved, 0, byteRecieved.Length);
                    serialPortDataReceived(byteRecieved);
                }
            }
            catch (Exception e2)
            {
                Util.WriteDebug(e2.Message);
                Util.WriteDebug(e2.StackTrace);
                generalProgramEvent(Util.GeneralMessage.SERIAL_PORT_READ_ERROR);
            }
        }

        public bool IsBankInitialized()
        {
            // True once a connect has produced a stream; the reader does not clear either field
            // when the bank disconnects.
            return (bankClient != null && bankStream != null);
        }

        /// <summary>
        /// Returns true only after the stream exists and the reader thread has started. A timeout
        /// or error raises its event and returns false.
        /// </summary>
        public bool InitializeBankConnection(string ip, int port)
        {
            bool bankConnected = false;
            try
            {                                
                bankClient = new TcpClient();
                Util.WriteDebug("Establishing Bank Connection to " + ip + ", " + port + "...");
               
                var result = bankClient.BeginConnect(ip, port, null, null);

                // Bounded wait on BeginConnect: after 10 seconds without a connection the method
                // reports BANK_CONNECT_TIMEOUT and returns false.
                if(!result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(WIFI_TERMINAL_CONNECT_TIMEOUT)))
                {
                    generalProgramEvent(Util.GeneralMessage.BANK_CONNECT_TIMEOUT);
                    return bankConnected;
                }

                bankStream = bankClient.GetStream();
                bankIP = ip;
                bankPort = port + "";
                Util.WriteDebug("Bank Connected");

                Thread t = new Thread(ReadBankData);
                // Set before Start so the reader loop's first check passes.
                isBankReading = true;
                t.Start();
                bankConnected = true;
            }
            catch (Exception e)
            {
                Util.WriteDebug(e.Message);
                Util.WriteDebug(e.StackTrace);
                generalProgramEvent(Util.GeneralMessage.BANK_CONNECT_ERROR);
            }
            return bankConnected;
        }

        public void WriteBankData(byte[] byteData)
        {
            // Logged before the null check, so writes attempted with no bank connection still
            // appear in the log.
            Util.WriteDebug("[Bank TCP-SND] " + Util.Bytes_To_HexString(byteData, true));
            if (bankStream != null)
            {
                try
                {
                    bankStream.Write(byteData, 0, byteData.Length);
                }
                catch (Exception)
                {
                    generalProgramEvent(Util.GeneralMessage.BANK_WRITE_ERROR);
                }
            }
            else
            {
                generalProgramEvent(Util.GeneralMessage.BANK_NOT_INITIALIZED);
            }
        }

        /// <summary>
        /// Blocks on Read and copies the counted bytes into an exact-size array for
        /// bankDataReceived. A zero-length read (remote close) or any exception counts as a
        /// disconnect: BANK_DISCONNECTED is raised once, guarded by the flag, and the loop ends.
        /// </summary>
        private void ReadBankData()
        {
            while (isBankReading)
            {
                try
                {
                    byte[] data = new byte[MAX_BUFFER];
                    int length = bankStream.Read(data, 0, MAX_BUFFER);
                    byte[] formattedData = new byte[length];
                    for (int i = 0; i < length; i = i + 1)
                    {
                        formattedData[i] = data[i];
                    }
                    if (length != 0)
                    {
                        bankDataReceived(formattedData);
                    }
                    else
                    {
                        //connection lost
                        if (isBankReading)
                        {
                            isBankReading = false;
                            generalProgramEvent(Util.GeneralMessage.BANK_DISCONNECTED);
                        }
                    }
                }
                catch (Exception e)
                {
                    //connection lost
                    Util.WriteDebug(e.Message);
                    Util.WriteDebug(e.StackTrace);
                    if (isBankReading)
                    {
                        isBankReading = false;
                        generalProgramEvent(Util.GeneralMessage.BANK_DISCONNECTED);
                    }
                }
            }
        }

        /// <summary>
        /// Returns at once; the listener is created on serverThread, and success is reported later
        /// through SERVER_STARTUP.
        /// </summary>
        public void InitializeServer(string serverIP, string serverPort)
        {
            this.serverIP = serverIP;
            this.serverPort = serverPort;
            //spawn thread for listener service
            serverThread = new Thread(StartListenerService);
            //start thread
            serverThread.Start();
        }


        private void StartListenerService()
        {
            try
            {
                Util.WriteDebug("Establishing Server with " + serverIP + ", " + serverPort + "...");

                // The port is parsed as a short, so a value above 32767 such as 40000 throws and
                // ends in SERVER_ERROR through the general catch. An unparsable address does the
                // same.
                serverListener = new TcpListener(IPAddress.Parse(serverIP), short.Parse(serverPort));
                serverListener.Start();
                Util.WriteDebug("Server Established");
                isServerRunning = true;
                generalProgramEvent(Util.GeneralMessage.SERVER_STARTUP);

                // Polls once a second; AcceptTcpClient blocks this thread until a client connects,
                // and no further accept happens while terminalClient is non-null.
                while (isServerRunning)
                {
                    if (terminalClient == null)
                    {
                        terminalClient = serverListener.AcceptTcpClient();
                        InitializeWiFiTerminalConnection();
                    }
                    Thread.Sleep(1000);
                }
            }
            catch(SocketException e)
            {
                // An address not valid on this machine maps to SERVER_INVALID_ADDRESS. A message
                // containing WSACancelBlockingCall, as seen when the listener is stopped during
                // AcceptTcpClient, is dropped without an event. Other socket errors are logged and
                // reported.
                if (e.Message != null && e.Message.Contains("requested address is not valid in its context"))
                {
                    generalProgramEvent(Util.GeneralMessage.SERVER_INVALID_ADDRESS);
                }
                else if(e.Message == null || !e.Message.Contains("WSACancelBlockingCall"))
                {
                    Util.WriteDebug(e.Message);
                    Util.WriteDebug(e.StackTrace);
                    generalProgramEvent(Util.GeneralMessage.SERVER_ERROR);
                }
            }
            catch (Exception e)
            {
                Util.WriteDebug(e.Message);
                Util.WriteDebug(e.StackTrace);
                generalProgramEvent(Util.GeneralMessage.SERVER_ERROR);
            }
            // Reached after the loop ends or any error, so IsServerInitialized turns false once
            // the listener thread finishes.
            isServerRunning = false;
        }

        public bool IsServerInitialized()
        {
            return isServerRunning;
        }

        /// <summary>
        /// Called on the listener thread right after an accept. It sets the flag before starting
        /// the reader and reports a failure to get the stream as WIFI_TERMINAL_CONNECT_ERROR.
        /// </summary>
        private void InitializeWiFiTerminalConnection()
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
                generalProgramEvent(Util.GeneralMessage.WIFI_TERMINAL_CONNECT_ERROR);
            }
        }

        /// <summary>
        /// Same loop as ReadBankData for the accepted connection: exact-size copies go to
        /// wifiTerminalDataReceived, and a zero-length read or exception raises
        /// WIFI_TERMINAL_DISCONNECTED once. terminalClient itself is not cleared here.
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
                        wifiTerminalDataReceived(formattedData);
                    }
                    else
                    {
                        //connection lost
                        if (isWiFiReading)
                        {
                            isWiFiReading = false;
                            generalProgramEvent(Util.GeneralMessage.WIFI_TERMINAL_DISCONNECTED);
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
                        generalProgramEvent(Util.GeneralMessage.WIFI_TERMINAL_DISCONNECTED);
                    }
                }
            }
        }

        public void WriteWiFiTerminalData(byte[] byteData)
        {
            // Logged before the null check; sends only to the accepted terminal connection.
            Util.WriteDebug("[WiFi TCP-SND] " + Util.Bytes_To_HexString(byteData, true));
            if (terminalStream != null)
            {
                try
                {
                    terminalStream.Write(byteData, 0, byteData.Length);
                }
                catch (Exception)
                {
                    generalProgramEvent(Util.GeneralMessage.WIFI_TERMINAL_WRITE_ERROR);
                }
            }
            else
            {
                generalProgramEvent(Util.GeneralMessage.WIFI_TERMINAL_NOT_INITIALIZED);
            }
        }

        /// <summary>
        /// Stops accepting but leaves an already accepted terminal connection and its reader
        /// running. Stopping the listener wakes a blocked AcceptTcpClient with the SocketException
        /// that StartListenerService filters.
        /// </summary>
        public void ShutDownListeningServer()
        {
            isServerRunning = false;
            try
            {
                if (serverListener != null)
                {
                    serverListener.Stop();
                    serverListener = null;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Clears the flag, then closes stream and client, each in its own try so one failing close
        /// does not skip the other. The reader then ends without a BANK_DISCONNECTED event.
        /// </summary>
        public void ShutDownBankProcess()
        {
            isBankReading = false;
            try
            {
                if (bankStream != null)
                {
                    bankStream.Close();
                    bankStream = null;
                }
            }
            catch (Exception)
            {

            }
            try
            {
                if (bankClient != null)
                {
                    bankClient.Close();
                    bankClient = null;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Clears all three loop flags before closing anything, so readers woken by a closed stream
        /// end without reporting a disconnect. The serial port closes first and is followed by a
        /// 200 ms pause. The bank socket, listener and terminal socket are then closed, each in its
        /// own try.
        /// </summary>
        public void ShutDownProcesses()
        {
            isBankReading = false;
            isWiFiReading = false;
            isServerRunning = false;

            try
            {
                if (sp != null)
                {
                    sp.Close();
                    sp = null;
                }
            }
            catch (Exception)
            {

            }
            Thread.Sleep(200);
            try
            {
                if (bankStream != null)
                {
                    bankStream.Close();
                    bankStream = null;
                }
            }
            catch (Exception)
            {

            }
            try
            {
                if (bankClient != null)
                {
                    bankClient.Close();
                    bankClient = null;
                }
            }
            catch (Exception)
            {

            }
            try
            {
                if (serverListener != null)
                {
                    serverListener.Stop();
                    serverListener = null;
                }
            }
            catch (Exception)
            {
                
            }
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

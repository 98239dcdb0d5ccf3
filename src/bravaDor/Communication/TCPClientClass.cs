/*
 * Talks TCP with blocking calls on dedicated threads. SendMessage starts a thread that connects on
 * first use and then writes, and ReceiveData starts a thread that connects if needed and then
 * loops reading, passing each chunk to whenGetNew. client, stream and Connecting are shared by
 * these threads and DisconnectTCP, and connectLock lets only one thread set up the connection at a
 * time. DisconnectTCP closes and nulls both objects, so the next send or receive builds a fresh
 * connection.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace bravaDor.Communication
{
    public class TCPClientClass
    {
        public TcpClient client = new TcpClient();
        private IPAddress ip = IPAddress.Parse("192.168.56.101");
        private int port = 5602;
        public NetworkStream stream = null;
        public byte[] data;
        public int bufferSize;
        /// <summary>
        /// Called without a null check on the receive thread, so it must be subscribed before
        /// ReceiveData.
        /// </summary>
        public event WhenGetNew whenGetNew;

        public void Delay(int milliSecond)
        {
            // Busy-waits, keeping the calling thread spinning for the whole interval.
            int start = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - start) < milliSecond) ;
        }

        public bool Connecting = false;
        private Thread sendThread = null;
        private Thread receiveThread = null;
        private readonly object connectLock = new object();
        public TCPClientClass(IPAddress inputIP, int inputPort)
        {
            ip = inputIP;
            port = inputPort;
        }
        /// <summary>
        /// Returns before the write happens; if no connection exists yet it waits 500 ms once, so
        /// true means a connection was up by then, not that this message was sent.
        /// </summary>
        public bool SendMessage(byte[] inputMess)
        {
            sendThread = new Thread(new ParameterizedThreadStart(sendMessage));
            sendThread.Start(inputMess);
            if (stream == null || client == null)
            {
                Thread.Sleep(500);
            }
            if (Connecting)
                return true;
            else
                return false;
        }
        private void sendMessage(object obj)
        {
            try
            {
                byte[] data = obj as byte[];
                // Checking and creating under the lock keeps a concurrent send or receive thread
                // from opening a second connection.
                lock (connectLock)
                {
                    if (stream == null)
                    {
                        client = new TcpClient();
                        client.Connect(ip, port);
                        stream = client.GetStream();
                        Connecting = true;
                    }
                }
                stream.Write(data, 0, data.Length);
                stream.Flush();
            }
            catch (Exception e)
            {
                // Any connect or write failure tears down the shared connection, including the
                // receive side.
                DisconnectTCP();
            }
        }
        public void ReceiveData()
        {
            // Starts a reader only when none is recorded or the recorded one is not in the Running
            // state.
            if (receiveThread == null || receiveThread.ThreadState != ThreadState.Running)
            {
                receiveThread = new Thread(new ThreadStart(receiveData));
                receiveThread.Start();
            }
        }
        private void receiveData()
        {
            try
            {
                lock (connectLock)
                {
                    if (!Connecting || stream == null)
                    {
                        client = new TcpClient();
                        client.Connect(ip, port);
                        stream = client.GetStream();
                        Connecting = true;
                    }
                }
                while (true)
                {
                    if (receiveThread.ThreadState == ThreadState.Aborted || receiveThread.ThreadState == ThreadState.AbortRequested)
                        return;
                    // A fresh 1 MB buffer is allocated on every pass.
                    data = new byte[1024 * 1024];
                    bufferSize = 1024 * 1024;
                    if (stream.CanRead)
                    {
                        lock (stream)
                        {
                            int numberOfBytesRead = 0;
                            numberOfBytesRead = stream.Read(data, 0, bufferSize);
                            if (numberOfBytesRead == 0)
                            {
                                DisconnectTCP();
                            }
                            byte[] resives = new byte[numberOfBytesRead];
                            for (int i = 0; i < numberOfBytesRead; i++)
                                resives[i] = data[i];
                            // Runs inside lock(stream) on the receive thread, so a slow handler
                            // delays the next read.
                            whenGetNew(resives);   //调用方法的地方
                        }
                    }
                }
            }
            catch (Exception e)
            {
                DisconnectTCP();
            }
        }

        public void DisconnectTCP()
        {
            // Repeated calls do nothing once Connecting is false.
            if (Connecting)
            {
                try
                {
                    Connecting = false;
                    stream.Close();
                    client.Close();
                    stream = null;
                    client = null;
                    if (receiveThread != null)
                    {
                        // Aborts the receive thread, which is the thread running this method when
                        // receiveData calls it.
                        receiveThread.Abort();
                        receiveThread = null;
                    }
                }
                catch (Exception e)
                {
                }
            }
        }
    }
}

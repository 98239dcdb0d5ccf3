/*
 * Connects a TCP client with a one-second wait, then reads continuously on callback threads and
 * appends every byte to accpData. It scans accpData from currPos for frames that begin with 0x23
 * and carry their total length in the next byte. Each complete frame is copied out and offered to
 * GetDataAnalysis, whose return value decides whether the whole frame is consumed or only the
 * marker byte is skipped. WriteCommand queues writes on the stream that the connect callback
 * creates, and CloseConnect ends the read loop.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;


namespace bravaDor.Communication
{
    public class SettingsTcpClient
    {
        public TcpClient client;
        public NetworkStream stream;
        public byte[] read;
        public byte[] write;

        /// <summary>
        /// Must be subscribed before connecting: ReadCallback calls it without a null check, and
        /// the resulting exception ends reading.
        /// </summary>
        public event GetDataAnalysisEvent GetDataAnalysis;

        public delegate bool GetDataAnalysisEvent(byte[] data, int start, int len);

        public bool isExit = false;
        public IPAddress ip;
        public int port;

        /// <summary>
        /// Set by RequestCallback on a successful connect; StartConnect waits on it.
        /// </summary>
        private ManualResetEvent MRE = new ManualResetEvent(false);
        private bool IsConnection = false;

        public bool IsTransmissionEnd = false;
        /// <summary>
        /// Replies still expected; the GetDataAnalysis handler counts each accepted frame down and
        /// sets IsTransmissionEnd at zero.
        /// </summary>
        public int TransmissionCount = 0;
        public List<byte> accpData = new List<byte>();

        /// <summary>
        /// Index in accpData of the first byte not yet scanned; accpData only grows.
        /// </summary>
        public int currPos = 0;
        public SettingsTcpClient(IPAddress ip, int port)
        {
            this.ip = ip;
            this.port = port;

            //使用IPV4
            client = new TcpClient(AddressFamily.InterNetwork);
        }
        /// <summary>
        /// 尝试连接
        /// </summary>
        /// <returns></returns>
        public bool StartConnect()
        {
           
            try
            {
                // Both are reset so that a result from an earlier attempt cannot satisfy this
                // wait.
                IsConnection = false;
                MRE.Reset();
                client.BeginConnect(ip, port, new AsyncCallback(RequestCallback), client);

                // If the connect finishes after 1000 ms this returns false, yet RequestCallback
                // still completes the connection and starts reading.
                MRE.WaitOne(TimeSpan.FromMilliseconds(1000));
                if (IsConnection)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception err)
            {
                return false;
            }
        }
        /// <summary>
        /// 建立连接回调
        /// </summary>
        /// <param name="ar"></param>
        private void RequestCallback(IAsyncResult ar)
        {
            try
            {
                TcpClient client = (TcpClient)ar.AsyncState;

                // A failed connect throws here, so MRE is never set and StartConnect waits the
                // full second.
                client.EndConnect(ar);
                IsConnection = true;

                //获取网络流
                stream = client.GetStream();
                read = new byte[client.ReceiveBufferSize];
                write = new byte[client.SendBufferSize];
                isExit = false;
                // Signalled once stream is assigned, so WriteCommand works as soon as StartConnect
                // returns true.
                MRE.Set();

                //开始下一步接收
                stream.BeginRead(read, 0, read.Length, new AsyncCallback(ReadCallback), client);
            }
            catch (Exception err)
            {
                IsConnection = false;
            }
        }
        /// <summary>
        /// 读回调
        /// </summary>
        /// <param name="ar"></param>
        private void ReadCallback(IAsyncResult ar)
        {
            try
            {
                TcpClient client = (TcpClient)ar.AsyncState;

                int bytesread = stream.EndRead(ar);
                // Zero bytes means the peer closed; bytes already buffered are still scanned, but
                // no further read is posted.
                if (bytesread == 0)
                {
                    isExit = true;
                }
                for (int i = 0; i < bytesread; i++)
                {
                    accpData.Add(read[i]);
                }
                // Example: accpData holds 11 23 05 01 AA BB (hex) and currPos is 0. Byte 0 is not
                // 0x23, so currPos becomes 1. From there 5 bytes remain, getLen is 5 and all 5 are
                // present, so bytes 1 to 5 go to GetDataAnalysis; true moves currPos to 6 and
                // false moves it to 2.
                while (accpData.Count - currPos > 0)
                {
                    if (accpData[currPos] == 0x23)
                    {
                        //至少有长度跟ID
                        if (accpData.Count - currPos > 2)
                        {
                            // The length counts the whole frame, including the 0x23, length and ID
                            // bytes.
                            int getLen = accpData[currPos + 1];
                            int ID = accpData[currPos + 2];

                            //查看长度
                            if (accpData.Count - currPos >= getLen)
                            {
                                byte[] readData = new byte[getLen];
                                for (int i = 0; i < getLen; i++)
                                {
                                    readData[i] = accpData[currPos + i];
                                }

                                if (GetDataAnalysis(readData, 0, getLen) == true)
                                {
                                    currPos = currPos + getLen;
                                }
                                else
                                {
                                    // A rejected frame skips only its marker byte, so a 0x23
                                    // inside it can start the next frame.
                                    currPos = currPos + 1;
                                }
                            }
                            else
                            {
                                //长度不足返回等待接收
                                break;
                            }
                        }
                        else
                        {
                            // Only the marker, or the marker and length, have arrived; wait for
                            // more data.
                            break;
                        }
                    }
                    else
                    {
                        currPos = currPos + 1;
                    }
                }

                // Reading continues until CloseConnect, a read error or a remote close sets isExit.
                if (isExit == false)
                {
                    //开始下一步接收
                    read = new byte[client.ReceiveBufferSize];
                    stream.BeginRead(read, 0, read.Length, new AsyncCallback(ReadCallback), client);
                }
            }
            catch (Exception err)
            {
                // Any read failure, including one caused by CloseConnect closing the stream, stops
                // the loop.
                isExit = true;
            }
        }
        /// <summary>
        /// 发送命令
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public bool WriteCommand(byte[] command)
        {
            // stream stays null until the first successful connect.
            if (stream != null)
            {
                stream.BeginWrite(command, 0, command.Length, new AsyncCallback(WriteCallback), client);
                stream.Flush();
                // true means the write was queued, not that it completed; write errors are
                // swallowed in WriteCallback.
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 写入回调
        /// </summary>
        /// <param name="ar"></param>
        private void WriteCallback(IAsyncResult ar)
        {
            try
            {
                stream.EndWrite(ar);
            }
            catch (Exception err)
            {
            }
        }
        /// <summary>
        /// 关闭连接
        /// </summary>
        /// <returns></returns>
        public bool CloseConnect()
        {
            try
            {
                // Set before closing so a read callback that is still running does not post
                // another read.
                isExit = true;
                stream.Close();
                client.Close();
                return true;
            }
            catch (Exception err)
            {
                // Reached, for example, when no connection was ever made and stream is null.
                return false;
            }
        }
    }
}

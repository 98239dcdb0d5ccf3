// PosUnit: a plain stand-in for the POS unit (inertial + GNSS positioning system) that bravaDor
// monitors and sets up over the network. No such unit is on these machines, so this program plays
// its part, written from the protocol that bravaDor's own code reads and writes (DataAnalysis.cs,
// bravaDorForm.RecordsAndLinks.cs/.StatusAndReplies.cs, SettingsTcpClient.cs, NtripServer.cs, AllSettings.cs, DataLogLoadToBit.cs):
// - UDP to <programIp>:5601, one record a datagram: 102, 104, 111 at 5 Hz, 99 and 0x9010 at 1 Hz;
//   "$GRP", id, length-8, time block, body, checksum word at length-4 (all u16 words sum to 0), "$#".
// - TCP <unitIp>:5603: frames 0x23 len type payload sum 0x2A. Types 1..12 are kept, reads
//   0x81..0x8C are answered with the payload held, 13 sets Standby (1) or Navigate (0), 0 resets.
// - TCP <unitIp>:5602: the same records as a byte stream to each connected client (logging).
// - UDP <unitIp>:5600: a GGA sentence a second to <programIp>:5600; counts the RTCM bytes received.
// The unit goes round a 100 m circle with heave and attitude swinging; standby freezes the motion.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PosUnit
{
    public class Unit
    {
        // Length of the reply to each read 0x80|k (bravaDorForm.StatusAndReplies.cs); the write of type 10 is 21.
        static readonly int[] ReplyLength = { 0, 85, 29, 19, 43, 65, 77, 9, 15, 29, 25, 13, 70 };
        // A logging frame (type 12) carries the section its byte 38 names, plus the size at 4-7.
        static readonly Dictionary<int, int[]> LogSections = new Dictionary<int, int[]>
        {
            { 1, new[] { 26, 28, 34, 38 } },    // Ethernet: rate, selection
            { 2, new[] { 8, 26, 28, 34 } },     // file: name, rate, selection
            { 4, new[] { 39, 53 } }             // extra port: port, type, address, rate, selection
        };
        static readonly DateTime GpsEpoch = new DateTime(1980, 1, 6, 0, 0, 0, DateTimeKind.Utc);
        const double Lat0 = 30.5, Lon0 = 114.3, Alt = 20.0, Radius = 100, Period = 120;

        readonly IPAddress unitIp, programIp;
        readonly byte[][] held = new byte[13][];
        readonly List<TcpClient> connections = new List<TcpClient>(), loggers = new List<TcpClient>();
        TcpListener settingsListener, loggingListener;
        UdpClient udp;
        volatile bool running;
        DateTime start, lastRtcm = DateTime.MinValue;
        double navTime;     // seconds of motion, which stops in standby

        /// <summary>0 navigate, 1 standby, as record 99 reports it at byte 342.</summary>
        public byte PosMode { get; private set; }
        public long RtcmBytes { get; private set; }

        public Unit(IPAddress unitIp, IPAddress programIp)
        {
            this.unitIp = unitIp;
            this.programIp = programIp;
            SetDefaults();
        }

        /// <summary>The payload held for settings type 1..12: the bytes between type and checksum.</summary>
        public byte[] Payload(int type)
        {
            lock (held) return (byte[])held[type].Clone();
        }

        public void Start()
        {
            running = true;
            start = DateTime.UtcNow;
            udp = new UdpClient(new IPEndPoint(unitIp, 5600));
            settingsListener = new TcpListener(unitIp, 5603);
            loggingListener = new TcpListener(unitIp, 5602);
            settingsListener.Start();
            loggingListener.Start();
            Run(SendLoop);
            Run(RtcmLoop);
            Run(() => AcceptLoop(settingsListener, c => Run(() => Serve(c))));
            Run(() => AcceptLoop(loggingListener, c => { lock (loggers) loggers.Add(c); }));
            Console.WriteLine("POS unit {0}: records to {1}:5601, settings on 5603, logging on 5602, NTRIP on 5600", unitIp, programIp);
        }

        public void Stop()
        {
            running = false;
            settingsListener.Stop();
            loggingListener.Stop();
            udp.Close();
            lock (connections) foreach (TcpClient c in connections) c.Close();
        }

        static void Run(ThreadStart job)
        {
            new Thread(job) { IsBackground = true }.Start();
        }

        void AcceptLoop(TcpListener listener, Action<TcpClient> take)
        {
            try
            {
                while (running)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    lock (connections) connections.Add(c);
                    Console.WriteLine("client {0} connected on port {1}", c.Client.RemoteEndPoint, ((IPEndPoint)listener.LocalEndpoint).Port);
                    take(c);
                }
            }
            catch (Exception) { }   // the listener was stopped
        }

        void Serve(TcpClient c)
        {
            List<byte> buffer = new List<byte>();
            byte[] chunk = new byte[4096];
            try
            {
                NetworkStream stream = c.GetStream();
                int n;
                while ((n = stream.Read(chunk, 0, chunk.Length)) > 0)
                {
                    buffer.AddRange(chunk.Take(n));
                    while (buffer.Count >= 2)
                    {
                        int len = buffer[1];
                        if (buffer[0] != 0x23 || len < 5)
                        {
                            buffer.RemoveAt(0);
                            continue;
                        }
                        if (buffer.Count < len)
                            break;
                        byte[] frame = buffer.GetRange(0, len).ToArray();
                        if (frame[len - 1] != 0x2A || frame[len - 2] != Sum(frame, len - 2))
                        {
                            Console.WriteLine("frame with a bad checksum or end skipped");
                            buffer.RemoveAt(0);
                            continue;
                        }
                        buffer.RemoveRange(0, len);
                        byte[] reply = Handle(frame);
                        if (reply != null)
                            stream.Write(reply, 0, reply.Length);
                    }
                }
            }
            catch (Exception) { }
            lock (connections) connections.Remove(c);
            c.Close();
            Console.WriteLine("settings client closed");
        }

        byte[] Handle(byte[] frame)
        {
            int type = frame[2], len = frame.Length;
            lock (held)
            {
                if (type >= 0x81 && type <= 0x8C)
                {
                    int k = type & 0x7F;
                    byte[] reply = new byte[ReplyLength[k]];
                    reply[0] = 0x23;
                    reply[1] = (byte)reply.Length;
                    reply[2] = (byte)type;
                    Array.Copy(held[k], 0, reply, 3, Math.Min(held[k].Length, reply.Length - 5));
                    reply[reply.Length - 2] = Sum(reply, reply.Length - 2);
                    reply[reply.Length - 1] = 0x2A;
                    Console.WriteLine("read 0x{0:X2} answered, {1} bytes", type, reply.Length);
                    return reply;
                }
                if (type == 12 && len == 70)
                {
                    List<int> ranges = new List<int> { 4, 8 };
                    int[] section;
                    if (LogSections.TryGetValue(frame[38], out section))
                        ranges.AddRange(section);
                    for (int i = 0; i < ranges.Count; i += 2)
                        Array.Copy(frame, ranges[i], held[12], ranges[i] - 3, ranges[i + 1] - ranges[i]);
                }
                else if (type >= 1 && type <= 12)
                    held[type] = frame.Skip(3).Take(len - 5).ToArray();
                else if (type == 13)
                    PosMode = frame[3];
                else if (type == 0)
                    SetDefaults();
                Console.WriteLine("frame type {0} received, {1} bytes{2}", type, len,
                    type == 13 ? (PosMode == 0 ? ": Navigate" : ": Standby") : type == 0 ? ": reset to defaults" : "");
            }
            return null;
        }

        static byte Sum(byte[] b, int count)
        {
            int sum = 0;
            for (int i = 0; i < count; i++)
                sum += b[i];
            return (byte)sum;
        }

        // Builds a settings payload at the offsets of its frame (the writer starts at byte 3).
        static byte[] Make(int type, Action<BinaryWriter> fill)
        {
            byte[] frame = new byte[ReplyLength[type]];
            BinaryWriter w = new BinaryWriter(new MemoryStream(frame));
            w.Seek(3, SeekOrigin.Begin);
            fill(w);
            return frame.Skip(3).Take(frame.Length - 5).ToArray();
        }

        void SetDefaults()
        {
            DateTime now = DateTime.Now;
            byte[] ip = unitIp.GetAddressBytes().Reverse().ToArray();
            lock (held)
            {
                held[1] = Make(1, w =>      // five ports: 115200 baud, RS-232 8N1, no output, 1 Hz
                {
                    for (int i = 0; i < 5; i++)
                    {
                        w.Seek(3 + 16 * i, SeekOrigin.Begin);
                        w.Write((ushort)1152); w.Write((short)0); w.Write((ushort)1);
                    }
                });
                held[2] = Make(2, w => { foreach (float f in new[] { 20f, 0.707f, 20f, 0.707f, 20f, 0.707f }) w.Write(f); });
                held[3] = Make(3, w => w.Write((ushort)(1 << 14 | 1000)));     // positive, width 1000
                held[4] = Make(4, w =>
                {
                    w.Write((byte)(now.Day | (now.Month & 7) << 5));
                    w.Write((byte)((now.Year - 1980) << 1 | now.Month >> 3));
                    w.Write((int)now.TimeOfDay.TotalSeconds);
                    foreach (double d in new[] { Lat0, Lon0, Alt, 0.0 }) w.Write(d);
                });
                held[5] = Make(5, w => { });    // lever arms, mounting and GAMS all zero
                held[6] = Make(6, w => { });
                held[7] = Make(7, w => w.Write(new byte[] { 1, 0, 1 }));      // GPS time, POS time, auto start
                held[8] = Make(8, w => { for (int i = 0; i < 2; i++) { w.Write((ushort)1152); w.Write((byte)0); w.Write((short)1); } });
                held[9] = Make(9, w => { });
                held[10] = Make(10, w => { foreach (float f in new[] { 0.05f, 0.05f, 2f, 0.5f }) w.Write(f); });
                held[11] = Make(11, w => { w.Write(ip); w.Write(new byte[] { 0, 0, 0, 255 }); });
                held[12] = Make(12, w =>    // 64 MB files "posdata_survey", 1 Hz, all twelve data, UDP broadcast 5604
                {
                    w.Seek(4, SeekOrigin.Begin);
                    w.Write(64 * 1024 * 1024);
                    w.Write(Encoding.ASCII.GetBytes("posdata_survey"));
                    w.Seek(26, SeekOrigin.Begin);
                    w.Write((ushort)1); w.Write((ushort)1);         // Ethernet and file rates at 26, 28
                    w.Write(0xFFF); w.Write(0xFFF); w.Write((byte)0);   // file and Ethernet selection, marker
                    w.Write((ushort)5604); w.Write((ushort)2);      // extra port and its type at 39, 41
                    w.Write(0); w.Write((ushort)1); w.Write(0xFFF);  // its address 0.0.0.0, rate, selection
                });
            }
        }

        void SendLoop()
        {
            IPEndPoint records = new IPEndPoint(programIp, 5601), ntrip = new IPEndPoint(programIp, 5600);
            for (int tick = 0; running; tick++)
            {
                try
                {
                    if (PosMode == 0)
                        navTime += 0.2;
                    List<byte[]> list = new List<byte[]> { Sensor(), Performance(), Heave() };
                    if (tick % 5 == 0)
                    {
                        list.Add(Version());
                        list.Add(Gnss());
                        byte[] gga = Encoding.ASCII.GetBytes(Gga());
                        udp.Send(gga, gga.Length, ntrip);
                    }
                    foreach (byte[] r in list)
                        udp.Send(r, r.Length, records);
                    byte[] stream = list.SelectMany(r => r).ToArray();
                    lock (loggers)
                        foreach (TcpClient c in loggers.ToArray())
                        {
                            try { c.GetStream().Write(stream, 0, stream.Length); }
                            catch (Exception) { loggers.Remove(c); c.Close(); Console.WriteLine("logging client closed"); }
                        }
                }
                catch (Exception) { }
                Thread.Sleep(200);
            }
        }

        void RtcmLoop()
        {
            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
            while (running)
            {
                try
                {
                    byte[] data = udp.Receive(ref from);
                    RtcmBytes += data.Length;
                    lastRtcm = DateTime.UtcNow;
                    Console.WriteLine("RTCM {0} bytes from {1}, {2} bytes in all", data.Length, from, RtcmBytes);
                }
                catch (Exception) { }
            }
        }

        double Uptime { get { return (DateTime.UtcNow - start).TotalSeconds; } }
        double Age { get { return (DateTime.UtcNow - lastRtcm).TotalSeconds; } }
        bool Rtk { get { return Age < 10; } }
        double Angle { get { return 2 * Math.PI * navTime / Period; } }
        double Lat { get { return Lat0 + Radius * Math.Sin(Angle) / 111320; } }
        double Lon { get { return Lon0 + Radius * Math.Cos(Angle) / (111320 * Math.Cos(Lat0 * Math.PI / 180)); } }
        float Hdop { get { return (float)(0.9 + 0.2 * Math.Sin(Uptime / 30)); } }
        int Satellites { get { return 8 + (int)(2.5 * (1 + Math.Sin(Uptime / 60))); } }

        double Time(int type)
        {
            DateTime now = DateTime.UtcNow;
            if (type == 1)
                return ((now - GpsEpoch).TotalSeconds + 18) % 604800;
            return type == 2 ? now.TimeOfDay.TotalSeconds : Uptime;
        }

        // A record of the given id and length; the checksum word makes all u16 words sum to 0.
        byte[] Record(ushort id, int length, Action<BinaryWriter> body)
        {
            byte[] b = new byte[length];
            BinaryWriter w = new BinaryWriter(new MemoryStream(b));
            byte[] tags = Payload(7);
            int tag1 = tags[0] > 2 ? 0 : tags[0], tag2 = tags[1] > 2 ? 0 : tags[1];
            w.Write(Encoding.ASCII.GetBytes("$GRP"));
            w.Write(id);
            w.Write((ushort)(length - 8));
            w.Write(Time(tag1));
            w.Write(Time(tag2));
            w.Write(navTime * 2 * Math.PI * Radius / Period);
            w.Write((byte)(tag1 | tag2 << 4));
            w.Write((byte)1);       // POS distance
            body(w);
            b[length - 2] = (byte)'$';
            b[length - 1] = (byte)'#';
            int sum = 0;
            for (int i = 0; i < length; i += 2)
                sum += BitConverter.ToUInt16(b, i);
            BitConverter.GetBytes((ushort)-sum).CopyTo(b, length - 4);
            return b;
        }

        byte[] Sensor()
        {
            double rate = 2 * Math.PI / Period, wave = 2 * Math.PI * navTime / 8;
            return Record(102, 136, w =>
            {
                w.Write(Lat);
                w.Write(Lon);
                w.Write(Alt + 0.4 * Math.Sin(wave));
                w.Write((float)(Radius * rate));                    // along and across the ship
                w.Write(0f);
                w.Write((float)(-0.4 * Math.PI / 4 * Math.Cos(wave)));  // down
                w.Write(3 * Math.Sin(2 * Math.PI * navTime / 6));     // roll
                w.Write(1.5 * Math.Sin(2 * Math.PI * navTime / 9));   // pitch
                w.Write((720 - Angle * 180 / Math.PI % 360) % 360);   // heading along the circle
                w.Write(0.0);
                w.Write((float)(0.4 * Math.Sin(wave)));               // heave
                foreach (double v in new[] { 0, 0, -rate / 10, 0, Radius * rate * rate, 0.4 * Math.PI * Math.PI / 16 * Math.Sin(wave) })
                    w.Write((float)v);                                 // rates per 0.1 s, accelerations
            });
        }

        byte[] Performance()
        {
            float p = Rtk ? 0.02f : 1.2f;
            return Record(104, 76, w => { foreach (float f in new[] { p, p, 2 * p, 0.01f, 0.01f, 0.02f, 0.01f, 0.01f, 0.03f }) w.Write(f); });
        }

        byte[] Heave()
        {
            return Record(111, 84, w => { w.Seek(42, SeekOrigin.Begin); w.Write(PosMode == 0 ? 3u : 0u); });
        }

        byte[] Version()
        {
            double up = Uptime;
            return Record(99, 420, w =>
            {
                w.Write(Encoding.ASCII.GetBytes("POS unit stand-in 1.0".PadRight(120, '\0')));
                w.Write(Encoding.ASCII.GetBytes("GNSS,5.20:A,B,5200A00001:0000-0001,CH,440:".PadRight(80, '\0')));
                w.Seek(342, SeekOrigin.Begin);
                w.Write(new byte[] { PosMode, 1, (byte)(Rtk ? 4 : 1), 2, 1 });   // mode, IMU, nav, GAMS, disk
                w.Write((ushort)(1000 + (int)up % 9000));                      // disk use, 0.01 %
                w.Write((int)up);                                              // PPS count
                w.Write(0);
            });
        }

        byte[] Gnss()
        {
            double up = Uptime;
            int count = Satellites;
            return Record(0x9010, 552, w =>
            {
                w.Write(Hdop);
                w.Write(1.4f);
                w.Write(-10.5f);
                w.Write((ushort)((DateTime.UtcNow - GpsEpoch).TotalDays / 7));
                w.Write(18.0);
                w.Write(0.05f);
                w.Write((ushort)(Rtk ? 1 : 0));
                w.Write(Rtk ? (float)Age : 0f);
                for (int i = 0; i < 60; i++)
                {
                    if (i >= count)
                        w.Write(new byte[8]);
                    else
                    {
                        w.Write(new byte[] { (byte)(3 * i + 1), 1 });
                        w.Write((ushort)((i * 37 + up / 20) % 360));
                        w.Write((ushort)(10 + (i * 17 + up / 60) % 70));
                        w.Write(new byte[] { (byte)(38 + i % 9), (byte)(32 + i % 7) });
                    }
                }
                w.Write(new byte[] { (byte)count, (byte)(Rtk ? 0x10 : 0) });
            });
        }

        string Gga()
        {
            double lat = Math.Abs(Lat), lon = Math.Abs(Lon);
            string s = string.Format(CultureInfo.InvariantCulture,
                "GPGGA,{0:HHmmss.ff},{1:00}{2:00.00000},{3},{4:000}{5:00.00000},{6},{7},{8:00},{9:0.0},{10:0.000},M,-10.5,M,{11},{12:0000}",
                DateTime.UtcNow, Math.Floor(lat), (lat - Math.Floor(lat)) * 60, Lat < 0 ? "S" : "N",
                Math.Floor(lon), (lon - Math.Floor(lon)) * 60, Lon < 0 ? "W" : "E",
                Rtk ? 4 : 1, Satellites, Hdop, Alt, Rtk ? Age.ToString("0.0", CultureInfo.InvariantCulture) : "", Rtk ? 1 : 0);
            int x = 0;
            foreach (char ch in s)
                x ^= ch;
            return "$" + s + "*" + x.ToString("X2") + "\r\n";
        }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: mono PosUnit.exe <unitIp> <programIp>");
                Environment.Exit(2);
            }
            new Unit(IPAddress.Parse(args[0]), IPAddress.Parse(args[1])).Start();
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using bravaDor.Inner_Window.Settings;
using Xunit;
using static bravaDor.Tests.Dialogs;

namespace bravaDor.Tests
{
    /// <summary>
    /// The NTRIP tool against rtklib's str2str as the caster on this machine; a UDP socket on
    /// 127.0.0.2 stands for the unit.
    /// </summary>
    public class NtripToolTests : IDisposable
    {
        // One RTCM3 1005 frame (station position), 25 bytes.
        static readonly byte[] Frame = Enumerable.Range(0, 25).Select(i => Convert.ToByte("d300133ed000023af65dab100c292d1d3007588a9c10d4165c".Substring(2 * i, 2), 16)).ToArray();

        /// <summary>
        /// A unique temporary directory for each test instance; the constructor makes it the
        /// current directory.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "ntrip" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Restored in Dispose before the directory is deleted, because a process's current
        /// directory cannot be deleted.
        /// </summary>
        readonly string oldDir = Directory.GetCurrentDirectory();
        Process caster;
        NtripTool tool;

        public NtripToolTests()
        {
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
        }

        public void Dispose()
        {
            if (tool != null)
            {
                // Disconnected first, or the tool would keep reconnecting to the caster.
                var connect = Find<Button>(tool, "btnNtripCnt");
                if (connect.Text == "Disconnect") connect.PerformClick();
                // The timer is stopped before Dispose so that none of its ticks runs against a
                // disposed form.
                tool.TcpTimer.Stop();
                tool.Dispose();
            }
            // Null when the test already killed the caster itself.
            if (caster != null) { caster.Kill(); caster.WaitForExit(); }
            Directory.SetCurrentDirectory(oldDir);
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Binding to port 0 makes the system choose a free port, which is read and then released
        /// for str2str to use.
        /// </summary>
        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// str2str serves rtcm.bin, one frame each 100 ms as its time-tag file says, at MOUNT for
        /// user:passwd, and relays what a client sends back to its input (-b 1); the trace tells
        /// the size of each write.
        /// </summary>
        int StartCaster()
        {
            using (var bin = File.Create("rtcm.bin"))
            using (var tag = new BinaryWriter(File.Create("rtcm.bin.tag")))
            {
                // The tag file starts with a 64-byte padded header and 12 zero bytes. Each frame
                // then gets its time in ms and the file length after it, e.g. frame 2 is 200 ms
                // and 75 bytes. 600 frames cover 60 s.
                tag.Write(Encoding.ASCII.GetBytes("TIMETAG RTKLIB".PadRight(64, '\0')));
                tag.Write(new byte[12]);
                for (int i = 0; i < 600; i++)
                {
                    bin.Write(Frame, 0, Frame.Length);
                    tag.Write((uint)(i * 100));
                    tag.Write((uint)((i + 1) * Frame.Length));
                }
            }
            int port = FreePort();
            caster = Process.Start(new ProcessStartInfo("str2str",
                "-in file://rtcm.bin::T -out ntripc://user:passwd@:" + port + "/MOUNT -b 1 -t 4")
            { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true });
            // Standard error is redirected, so it is read asynchronously to keep the child from
            // blocking on a full pipe.
            caster.BeginErrorReadLine();
            // Polls until a TCP connect to the port succeeds.
            Assert.True(WaitFor(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } }), "caster listening");
            return port;
        }

        void Settings(int casterPort, string mountPoint)
        {
            // The tool reads these key=value lines from the current directory.
            File.WriteAllLines("NtripSettings.txt", new[] { "NTRIP Caster IP=127.0.0.1", "NTRIP Caster Port=" + casterPort,
                "NTRIP Username=user", "NTRIP Password=passwd", "NTRIP MountPoint=" + mountPoint, "NTRIP Use Manual GGA=No" });
        }

        [Fact]
        public void ReadsTheSourceTableLogsInAndRelaysRtcmToTheUnitAndGgaToTheCaster()
        {
            // With this mount point the first connect downloads the source table instead of a
            // stream.
            Settings(StartCaster(), "Download Source Table");
            var unit = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            unit.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            unit.Bind(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 0));
            int unitPort = ((IPEndPoint)unit.LocalEndPoint).Port;
            tool = new NtripTool("127.0.0.2", unitPort);
            tool.Show();
            var stream = Find<ComboBox>(tool, "cobxStream");
            var connect = Find<Button>(tool, "btnNtripCnt");

            connect.PerformClick();
            Assert.True(WaitFor(() => stream.Items.Contains("MOUNT")), "source table");
            Assert.Equal("Connect", connect.Text);
            // As a user would, wait until both links have closed: a close handled after the next
            // connect would start a second link 5 s later.
            Assert.True(WaitFor(() => Find<Label>(tool, "lblStatus").Text == "NTRIP Client is Disconnected" && !Find<ProgressBar>(tool, "pbRecvCount").Visible), "links closed");

            stream.SelectedItem = "MOUNT";
            // Choosing the stream writes the mount point into the settings file at once.
            Assert.Contains("NTRIP MountPoint=MOUNT", File.ReadAllLines("NtripSettings.txt"));
            connect.PerformClick();
            var rtcm = new MemoryStream();
            var buffer = new byte[2048];
            // Drains every waiting datagram until at least 3 × 25 = 75 bytes have arrived.
            Assert.True(WaitFor(() =>
            {
                while (unit.Available > 0) rtcm.Write(buffer, 0, unit.Receive(buffer));
                return rtcm.Length >= 3 * Frame.Length;
            }), "RTCM at the unit");
            // Comparing hex strings checks that one whole frame appears somewhere in the received
            // bytes.
            Assert.Contains(BitConverter.ToString(Frame), BitConverter.ToString(rtcm.ToArray()));

            byte[] gga = Encoding.ASCII.GetBytes("$GPGGA,101010,2945.50,N,11547.52,E,4,12,0.8,200,M,1,M,3,77*43\r\n");
            unit.SendTo(gga, new IPEndPoint(IPAddress.Loopback, unitPort));
            // With -t 4 the caster writes str2str.trace in its working directory. The 63-byte GGA
            // must show up there as a write of n=63.
            Assert.True(WaitFor(() => File.ReadAllText(Path.Combine(dir, "str2str.trace")).Contains("strwrite: n=" + gga.Length + "\n")), "GGA at the caster");
            // The label shows the sentence's satellite count 12 and its HDOP 0.8.
            Assert.True(WaitFor(() => Find<Label>(tool, "lblGGAData").Text == "RTK: 12    H-DOP: 0.8"), "GGA shown");

            // The caster goes away, and the user disconnects while the tool waits 5 s to reconnect.
            caster.Kill();
            caster.WaitForExit();
            caster = null;
            Assert.True(WaitFor(() => Find<Label>(tool, "lblStatus").Text == "NTRIP Client is Disconnected"), "caster gone");
            connect.PerformClick();
            var log = Find<RichTextBox>(tool, "rtbxMsg");
            Func<int> attempts = () => log.Lines.Count(l => l.Contains("attempting to connect"));
            int before = attempts();
            // The 7000 ms window outlasts the 5 s reconnect delay, so WaitFor must time out and no
            // new connect attempt may be logged.
            Assert.False(WaitFor(() => attempts() > before, 7000), "no reconnect after Disconnect");

            unit.Close();
        }

        [Fact]
        public void SettingsDialogRejectsAnEmptyCasterAddressAndSavesAValidOne()
        {
            // No caster runs here. Port 2101 shows whether a save to 2102 has taken place.
            Settings(2101, "Download Source Table");
            tool = new NtripTool("127.0.0.2", 5600);
            tool.Show();
            tool.ApplaySrc(0);
            var log = Find<RichTextBox>(tool, "rtbxMsg");
            // The timer starts before the click and ticks on the message loop while the settings
            // form is up. At its first sighting of that form it stops itself, fills in the address
            // and port, and presses OK, so it fills the form only once.
            Action edit(string address) => () =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var set = Application.OpenForms.OfType<NtripSet>().FirstOrDefault();
                    if (set == null) return;
                    timer.Stop();
                    Find<TextBox>(set, "txtAddress").Text = address;
                    Find<TextBox>(set, "txtPort").Text = "2102";
                    Find<Button>(set, "btnOk").PerformClick();
                };
                timer.Start();
                Find<Button>(tool, "btnNtripEdit").PerformClick();
                timer.Dispose();
            };

            edit("")();
            // The empty address logs the failure line and leaves the saved port at 2101.
            Assert.Contains(" - NTRIP设置失败", log.Text);
            Assert.Contains("NTRIP Caster Port=2101", File.ReadAllLines("NtripSettings.txt"));

            tool.ApplaySrc(1);
            edit("127.0.0.1")();
            // A valid address logs the save and writes port 2102.
            Assert.Contains(" - NTRIP Settings Saved", log.Text);
            Assert.Contains("NTRIP Caster Port=2102", File.ReadAllLines("NtripSettings.txt"));
        }
    }
}

/*
 * Exercises five unit settings dialogs through their OK or Apply buttons. For the first three, the
 * test hooks a changed callback that records the block number and types refused and accepted
 * values. It then checks the stored settings and the frame that DataLoadToBit or DataLogLoadToBit
 * builds from them. StatusSet is checked through the frames its event yields on each button, and
 * the SBAS dialog through the bytes it writes to a local TCP listener.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using bravaDor.Inner_Window.Settings;
using ParamSets;
using Xunit;
using static bravaDor.Tests.Dialogs;

namespace bravaDor.Tests
{
    /// <summary>PPS out, user accuracy, POS IP address, status and SBAS dialogs, each through its OK or Apply.</summary>
    public class UnitSettingsDialogsTests
    {
        static void Click(Form f, string button) => Find<Button>(f, button).PerformClick();

        [Fact]
        public void PPSOutOkAppliesBlock11AndRefusesAWidthOver14Bits()
        {
            AllSettings s = Defaults();   // positive, width 1
            int block = -1;
            using (PPSOut f = new PPSOut(s, 1))
            {
                f.PPSOutSettingsChanged = (a, n) => { block = n; return a == s; };
                f.Show();
                // 20000 does not fit in 14 bits (at most 16383), so it is refused and the box
                // returns to the default width of 1.
                Type(f, "txtPulseWidth", "20000");
                Assert.Equal("1", Find<TextBox>(f, "txtPulseWidth").Text);
                Find<ComboBox>(f, "cboPolarity").SelectedIndex = 0;
                Type(f, "txtPulseWidth", "300");
                Click(f, "btnOk");
            }
            Assert.Equal(11, block);
            Assert.Equal(PPSPolarity.NEGATIVE, s.PPSSettings.polarity);
            Assert.Equal(300, s.PPSSettings.pulseWidth);
            byte[] frame = null;
            Assert.True(DataLogLoadToBit.PPSOutToBits(s.PPSSettings, ref frame, 0));
            // Bytes 3 and 4 hold the width 300 low byte first, since 300 = 0x012C.
            Assert.Equal(new byte[] { 0x23, 19, 3, 0x2C, 0x01 }, new[] { frame[0], frame[1], frame[2], frame[3], frame[4] });
        }

        [Fact]
        public void UserAccuracyAppliesBlock8AndAnEmptyBoxIsNotApplied()
        {
            AllSettings s = Defaults();   // 0.05, 0.05, 2, 0.5
            int block = -1;
            using (UserParameterAccuracy f = new UserParameterAccuracy(s, 1))
            {
                f.userAccuracySettingsChanged = (a, n) => { block = n; return true; };
                f.Show();
                Type(f, "txtAttitudeAccuracy", "0.02");
                Type(f, "txtVelocityAccuracy", "0.1");
                // Setting Text directly leaves the box empty when Apply runs; Apply then reports a
                // failure and never calls the callback.
                Find<TextBox>(f, "txtPositionAccuracy").Text = "";
                Assert.Equal(new[] { "Data loading failed" }, MessageBoxes.Answer(() => Click(f, "btnApply")));
                Assert.Equal(-1, block);
                // Going through Type with an empty entry instead leaves the previous 2.000 in the
                // box, so the next Apply succeeds.
                Type(f, "txtPositionAccuracy", "");
                Assert.Equal("2.000", Find<TextBox>(f, "txtPositionAccuracy").Text);
                Click(f, "btnApply");
            }
            Assert.Equal(8, block);
            Assert.Equal(0.02f, s.UserAccuracySettings.AttitudeAccuracy);
            Assert.Equal(2f, s.UserAccuracySettings.PositionAccuracy);
            byte[] frame = null;
            Assert.True(DataLoadToBit.userAccuracyLoadToBits(s.UserAccuracySettings, ref frame));
            Assert.Equal(0.1f, BitConverter.ToSingle(frame, 15));
        }

        [Fact]
        public void InternetAddressAppliesBlock9AndRefusesAnAddressOfFiveParts()
        {
            AllSettings s = Defaults();   // 192.168.56.101, 255.255.255.0
            int block = -1;
            using (InternetAddress f = new InternetAddress(s, 1))
            {
                f.InternetSettingsChanged = (a, n) => { block = n; return true; };
                f.Show();
                // An address of five parts is refused, and the default address stays.
                Type(f, "txtIP", "192.168.1.2.3");
                Assert.Equal("192.168.56.101", Find<TextBox>(f, "txtIP").Text);
                // An octet of 300 set straight into Text reaches Apply, which shows the failure
                // box and does not call the callback.
                Find<TextBox>(f, "txtIP").Text = "10.0.0.300";
                Assert.Equal(new[] { "Data loading failed" }, MessageBoxes.Answer(() => Click(f, "btnApply")));
                Assert.Equal(-1, block);
                Type(f, "txtIP", "10.0.0.25");
                Type(f, "txtMask", "255.255.0.0");
                Click(f, "btnApply");
            }
            Assert.Equal(9, block);
            Assert.Equal("10.0.0.25", s.InternetSettings.IP);
            byte[] frame = null;
            Assert.True(DataLoadToBit.internetAddressLoadToBits(s.InternetSettings, ref frame));
            Assert.Equal(new byte[] { 25, 0, 0, 10, 0, 0, 255, 255 }, new ArraySegment<byte>(frame, 3, 8));
        }

        [Fact]
        public void StatusSetSendsNavigateOnApplyAndStandbyOnOk()
        {
            var sent = new System.Collections.Generic.List<byte[]>();
            using (StatusSet f = new StatusSet())
            {
                // Each raise encodes the status the dialog passes and stores the frame, or null
                // when encoding fails.
                f.settingsChanged += ps => { byte[] b = null; sent.Add(DataLoadToBit.statusLoadToBits(ps, ref b) ? b : null); return true; };
                f.Show();
                Find<RadioButton>(f, "rdoNavigate").Checked = true;
                Click(f, "btnApply");
                Find<RadioButton>(f, "rdoStandby").Checked = true;
                Click(f, "btnOk");
            }
            // Apply sent the navigate frame and OK the standby frame; the two differ only in their
            // fourth and fifth bytes.
            Assert.Equal(new byte[] { 0x23, 6, 13, 0, 0x36, 0x2A }, sent[0]);
            Assert.Equal(new byte[] { 0x23, 6, 13, 1, 0x37, 0x2A }, sent[1]);
        }

        [Fact]
        public void SBASSendsTheChosenServiceAsFrame14()
        {
            // Port 0 lets the system pick a free port; the listener runs before the dialog, so the
            // dialog's connection waits in the backlog until it is accepted below.
            TcpListener unit = new TcpListener(IPAddress.Loopback, 0);
            unit.Start();
            try
            {
                using (OmniStarAndRTX f = new OmniStarAndRTX())
                {
                    f.SetIPPort("127.0.0.1", ((IPEndPoint)unit.LocalEndpoint).Port);
                    f.Show();
                    Find<ComboBox>(f, "cboService").SelectedIndex = 3;   // XP
                    Click(f, "btnApply");
                }
                using (TcpClient c = unit.AcceptTcpClient())
                {
                    // The two-second timeout makes Read throw instead of blocking when the dialog
                    // sent nothing.
                    c.ReceiveTimeout = 2000;
                    byte[] frame = new byte[8];
                    // The buffer is larger than the expected six bytes, so any extra byte in this
                    // read would fail the comparison.
                    int n = c.GetStream().Read(frame, 0, frame.Length);
                    Assert.Equal(new byte[] { 0x23, 6, 14, 3, 0x3A, 0x2A }, new ArraySegment<byte>(frame, 0, n));
                }
            }
            finally
            {
                unit.Stop();
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using bravaDor.Inner_Window.View;
using ParamSets;
using Xunit;
using static bravaDor.Tests.Dialogs;

namespace bravaDor.Tests
{
    /// <summary>The main window as Program.cs builds it, connected to the POS unit stand-in on 127.0.0.2.</summary>
    public sealed class ConnectedWindow : IDisposable
    {
        public readonly PosUnit.Unit Unit = new PosUnit.Unit(IPAddress.Parse("127.0.0.2"), IPAddress.Parse("127.0.0.1"));
        public readonly bravaDorForm Form;

        public ConnectedWindow()
        {
            // Started before the form connects, so records are already flowing when the connection
            // is made.
            Unit.Start();
            Form = new bravaDorForm();
            Form.Show();
            Connect(Form, "127.0.0.2");
            // The unit circles near latitude 30.5 north, so "N 30" shows that its records have
            // been decoded; the wait is up to 10 s.
            Assert.True(WaitFor(() => Text(Form, "txtPositionSolutionForLatitude").StartsWith("N 30"), 10000));
            // The settings connection is made two seconds after the first record; it enables Standby.
            Assert.True(WaitFor(() => MainWindowTests.Item(Form, "tsbStandBy").Enabled, 10000));
        }

        public static void Connect(bravaDorForm form, string ip)
        {
            MainWindowTests.Item(form, "tsCbxIPAddress").Text = ip;
            MainWindowTests.Item(form, "tsCbxConnect").PerformClick();
        }

        public void Dispose()
        {
            // Stops the unit's listeners and loops; the form is only hidden, not disposed.
            Unit.Stop();
            Form.Hide();
        }
    }

    public class MainWindowTests : IClassFixture<ConnectedWindow>
    {
        readonly ConnectedWindow window;

        public MainWindowTests(ConnectedWindow window)
        {
            this.window = window;
        }

        /// <summary>
        /// Searches every ToolStrip placed directly on the form, dropdown items included, at any
        /// depth; First throws when no item has the name.
        /// </summary>
        public static ToolStripItem Item(Form form, string name) =>
            form.Controls.OfType<ToolStrip>().SelectMany(s => All(s.Items)).First(i => i.Name == name);

        static IEnumerable<ToolStripItem> All(ToolStripItemCollection items) =>
            items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? All(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

        /// <summary>
        /// Reads a private instance field; a wrong name makes GetField return null, and the call
        /// then throws.
        /// </summary>
        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        /// <summary>Runs open, which shows a dialog T modally, drives the dialog once it is shown and answers the message boxes.</summary>
        static List<string> WithDialog<T>(Action open, Action<T> drive) where T : Form
        {
            bool driven = false;
            // A Windows Forms timer ticks on the UI thread, so it keeps running while open blocks
            // in the modal dialog. It calls drive once, only after any visible CryMsgBox has been
            // answered.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog != null && !driven && !Application.OpenForms.OfType<CryMsgBox>().Any(b => b.Visible))
                {
                    driven = true;
                    drive(dialog);
                }
            };
            timer.Start();
            // The timer is disposed even when open throws, so a later test cannot drive a stale
            // dialog.
            try { return MessageBoxes.Answer(open); }
            finally { timer.Dispose(); }
        }

        [Fact]
        public void TheLiveDisplayShowsTheUnitsRecords()
        {
            Form f = window.Form;
            // The mode comes from byte 342 of record 99, which arrives once a second; 0 shows as
            // Navigate.
            Assert.True(WaitFor(() => Text(f, "PosMode") == "Navigate", 3000));
            Assert.StartsWith("E 114", Text(f, "txtPositionSolutionForLongitude"));
            Assert.NotEqual("--", Text(f, "txtAttitudeSolutionForHeading"));
            Assert.Equal("OK", Text(f, "IMUStatus"));
            // The PPS count also comes from record 99, so it can lag the first records by up to a
            // second.
            Assert.True(WaitFor(() => Text(f, "lblPPSCount") != "--", 3000));
            Assert.Contains("Monitor", Item(f, "tssrSystemStatus").Text);
        }

        [Fact]
        public void LoadingTheConfigurationFromThePOSTakesAllTwelveReplies()
        {
            // The twelve reads take time: the test waits up to 25 s for the result box, then up to
            // 2 s for it to close.
            var messages = MessageBoxes.Answer(() =>
            {
                Item(window.Form, "tsmiLoadConfigFromPOS").PerformClick();
                WaitFor(() => Application.OpenForms.OfType<CryMsgBox>().Any(b => b.Visible), 25000);
                WaitFor(() => !Application.OpenForms.OfType<CryMsgBox>().Any(b => b.Visible), 2000);
            });
            Assert.Equal(new[] { "Read Configuration Successful!" }, messages);
            AllSettings read = Field<AllSettings>(window.Form, "settingsData");
            // The unit holds its own address, reversed, in its type 11 payload, so a correct read
            // gives back 127.0.0.2.
            Assert.Equal("127.0.0.2", read.InternetSettings.IP);
            // The unit holds "posdata_survey"; the window reports it with a capital first letter.
            Assert.Equal("Posdata_survey", read.LogAndViewSettings.DataLogSettings.USBSavePath);
        }

        [Fact]
        public void AppliedSettingsReachTheUnitAndResetRestoresThem()
        {
            // The settings dialogs apply only while the unit stands by.
            Item(window.Form, "tsbStandBy").PerformClick();
            // Frame type 13 sets the unit's PosMode to 1, and the window shows Standby once record
            // 99 reports it.
            Assert.True(WaitFor(() => window.Unit.PosMode == 1 && Text(window.Form, "PosMode") == "Standby", 5000));
            WithDialog<bravaDor.Inner_Window.Settings.HeaveFilter>(() => Item(window.Form, "heaveToolStripMenuItem").PerformClick(), d =>
            {
                d.Controls.Find("txtHeaveBand", true)[0].Text = "15.5";
                ((Button)d.Controls.Find("btnApply", true)[0]).PerformClick();
                d.Close();
            });
            // The heave band is the fifth float of the type 2 payload, at byte 16; the unit's
            // default there is 20.
            Assert.Equal(15.5f, BitConverter.ToSingle(window.Unit.Payload(2), 16));

            MessageBoxes.Answer(() => Item(window.Form, "trmiReset").PerformClick());
            // Reset sends frame type 0, which makes the unit restore its defaults, so the 15.5 is
            // gone.
            Assert.NotEqual(15.5f, BitConverter.ToSingle(window.Unit.Payload(2), 16));
            Item(window.Form, "tsbNavigate").PerformClick();
            // Going back to Navigate restarts the motion for the tests that follow.
            Assert.True(WaitFor(() => window.Unit.PosMode == 0 && Text(window.Form, "PosMode") == "Navigate", 5000));
        }

        [Fact]
        public void TheGNSSWindowIsFedLive()
        {
            Item(window.Form, "GNSSDataToolStripMenuItem").PerformClick();
            GNSSData gnss = Application.OpenForms.OfType<GNSSData>().Single();
            Assert.True(WaitFor(() => Text(gnss, "lblHDOPValue") != "" && Text(gnss, "lblHDOPValue") != "--", 5000));
            gnss.Close();
        }

        [Fact]
        public void LoggingWritesTheUnitsStreamIntoTheChosenFolderUntilStopped()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "bravaDorLog" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            try
            {
                WithDialog<bravaDor.Inner_Window.Logging.Ethernet_Logging_Control>(() => Item(window.Form, "tsbLog").PerformClick(), d =>
                {
                    d.Controls.Find("txtBrowser", true)[0].Text = folder;
                    ((Button)d.Controls.Find("btnStartLogging", true)[0]).PerformClick();
                    d.Close();
                });
                // The form's TcpTimer is shortened to 500 ms while waiting for the data file; the
                // finally block sets 60000 back.
                window.Form.TcpTimer.Interval = 500;
                string data = System.IO.Path.Combine(folder, System.IO.Path.GetFileName(folder) + "_1_1.dat");
                Assert.True(WaitFor(() => System.IO.File.Exists(data) && new System.IO.FileInfo(data).Length > 0, 10000));
                // The data file starts with "$GRP", the header of the first record the unit
                // streamed on port 5602.
                Assert.Equal("$GRP", System.Text.Encoding.ASCII.GetString(System.IO.File.ReadAllBytes(data), 0, 4));

                // Disconnecting while logging asks whether to stop; the answer given stops
                // logging, so the status reads Nolog.
                var messages = MessageBoxes.Answer(() => Item(window.Form, "tsbDisconnect").PerformClick());
                Assert.Equal(new[] { "Data is currently being logged. Do you want to stop recording?" }, messages);
                Assert.Equal("Nolog", Text(window.Form, "lblCurrentLoggingStatus"));
            }
            finally
            {
                window.Form.TcpTimer.Interval = 60000;
                System.IO.Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ABadAddressAndASilentUnitAreReportedAndTheUnitConnectsAgain()
        {
            Form f = window.Form;
            Item(f, "tsCbxDisconnect").PerformClick();
            Assert.True(Item(f, "tsCbxConnect").Enabled);

            // "abc" does not parse as an address, so the window refuses it before connecting.
            var messages = MessageBoxes.Answer(() => ConnectedWindow.Connect(window.Form, "abc"));
            Assert.Equal(new[] { "IP Address Unavailable!" }, messages);

            messages = MessageBoxes.Answer(() =>
            {
                ConnectedWindow.Connect(window.Form, "127.0.0.9");
                WaitFor(() => Application.OpenForms.OfType<CryMsgBox>().Any(b => b.Visible), 5000);
                WaitFor(() => Item(f, "tsCbxConnect").Enabled, 5000);
            });
            Assert.Equal(new[] { "UDP communication error" }, messages);

            // Reconnects to the real unit so the tests that follow still have a live window.
            ConnectedWindow.Connect(window.Form, "127.0.0.2");
            Assert.True(WaitFor(() => Item(f, "tsbStandBy").Enabled && !Item(f, "tsCbxConnect").Enabled, 10000));
        }

        [Fact]
        public void SwitchingToChineseAndBackChangesTheTexts()
        {
            Form f = window.Form;
            MessageBoxes.Answer(() => Item(f, "switchToChineseToolStripMenuItem").PerformClick());
            Assert.Equal("文件", Item(f, "filesToolStripMenuItem").Text);
            Assert.Equal("位置", Text(f, "grpPosition"));
            // The same menu item switches the language back, so a second press restores the
            // English texts.
            MessageBoxes.Answer(() => Item(f, "switchToChineseToolStripMenuItem").PerformClick());
            Assert.Equal("File", Item(f, "filesToolStripMenuItem").Text);
        }
    }
}

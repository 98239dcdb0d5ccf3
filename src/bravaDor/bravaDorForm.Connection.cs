/*
 * Handles the form's connection to a device: it parses the address typed into the toolbar combo
 * box, restarts UDP listening when that address changes, and then waits on a background thread to
 * decide whether to open a TCP socket client on port 5603 or roll back to the previous address.
 * The connect and disconnect handlers and the socket callbacks share the fields CurrIP, CurrState,
 * CurrNetState and CurrFlag. They update the standby and navigate toolbar buttons through
 * NavState, which moves the work onto the UI thread. The code also opens an Ntrip tool window
 * aimed at the same host on port 5600 and shows its reports in status controls. It can send a
 * fixed reset command over TCP and disposes the designer components.
 */
using System;
using bravaDor.Communication;
using System.Windows.Forms;
using System.Net;
using Microsoft.Win32;
using bravaDor.Inner_Window.Settings;
using System.Threading;
using bravaDor.Inner_Window.View;
using System.IO;
using System.Linq;
using System.Drawing;

namespace bravaDor
{
    public partial class bravaDorForm : TitleForm
    {
        /// <summary>
        /// Sets the standby and navigate buttons. With select 0 and flag true, standby is on and
        /// navigate is off; flag false reverses them. Any nonzero select disables both buttons.
        /// </summary>
        public void NavState(int select, bool flag)
        {
            // The connect thread calls this method, so off the UI thread it re-invokes itself
            // through Invoke with the same arguments, and any exception from that call is ignored.
            if (this.InvokeRequired)
            {
                try
                {
                    NavStateDelegate d = new NavStateDelegate(NavState);
                    this.Invoke(d, new object[] { select, flag });
                }
                catch (Exception)
                {
                }
            }
            else
            {
                if (select == 0)
                {
                    tsbStandBy.Enabled = flag;
                    tsbNavigate.Enabled = !flag;
                }
                else
                {
                    tsbStandBy.Enabled = false;
                    tsbNavigate.Enabled = false;
                }
            }
        }
        private void tsCbxConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // Connect controls are disabled first; the catch block below re-enables them if
                // parsing or setup throws.
                ChangeState(false);
                string str = tsCbxIPAddress.Text;
                int sp = str.IndexOf(":");
                IPAddress address;
                Thread threead;
                if (sp == -1)
                {
                    address = IPAddress.Parse(str);
                }
                else
                {
                    address = IPAddress.Parse(str.Substring(0, sp));
                    if (str.Substring(sp + 1) == "true")
                    {
                        isTestFlag = true;
                    }
                    else
                    {
                        conflictPort = int.Parse(str.Substring(sp + 1));
                    }
                }
                // The background thread reads IPChangeFlag later to decide whether it must build a
                // new socket client.
                IPChangeFlag = false;
                if (CurrIP != address.ToString())
                {
                    IPChangeFlag = true;
                    OldCurrIP = CurrIP;
                    CurrIP = address.ToString();
                    // Stops the old UDP receiver, waits 2 s, and clears both state fields so that
                    // only the new receiver can set CurrNetState again.
                    if (udpReceive != null)
                    {
                        udpReceive.EndReceive();
                        Thread.Sleep(2000);
                        CurrState = 0;
                        CurrNetState = 0;//重置接收udp标志
                        udpReceive = null;
                    }
                }
                // Adds the entered text to the dropdown history once.
                if (!this.tsCbxIPAddress.Items.Contains(this.tsCbxIPAddress.Text))
                {
                    this.tsCbxIPAddress.Items.Add(this.tsCbxIPAddress.Text);
                }
                // A false result only shows a message; the thread below still makes the final
                // decision from CurrNetState.
                if (!getUdpMessage())
                {
                    CryMsgBox cm = new CryMsgBox(strUDPCommunicationError, strTipMsg, 1);
                    cm.ShowDialog();
                }
                // Waits 2 s off the UI thread, then treats CurrNetState == 1 as proof that UDP
                // data arrived.
                threead = new Thread(new ThreadStart(() =>
                {
                    Thread.Sleep(2000);
                    // On failure it stops UDP, restores the previous IP, closes any client,
                    // re-enables the connect controls and disables both navigation buttons.
                    if (CurrNetState != 1)
                    {
                        if (udpReceive != null)
                        {
                            udpReceive.EndReceive();
                            Thread.Sleep(1000);
                            udpReceive = null;
                        }
                        CryMsgBox cm = new CryMsgBox(strUDPCommunicationError, strTipMsg, 1);
                        cm.ShowDialog();
                        CurrFlag = true;
                        CurrIP = OldCurrIP;
                        if (client != null)
                            client.SafeClose();
                        ChangeState(true);
                        NavState(1,IsStaOrNav);
                        CurrState = 0;
                        CurrNetState = 0;
                    }
                    else
                    {
                        CurrFlag = false;
                        // A new client is built only for a changed address or when none exists.
                        // CurrState becomes 2 here, and ClientStarted later sets it to 3.
                        if (IPChangeFlag || client == null)
                        {
                            CurrState = 2;
                            client = new SocketClient(CurrIP, 5603)
                            {
                                HandleSendMsg = SendMsg,
                                HandleClientClose = ClientClose,
                                HandleClientStarted = ClientStarted,
                                HandleException = Exception,
                                HandleRecMsg = RecMsg,
                                HandleClientConnecting = ClientConnecting,
                                HandleClientClosing = ClientClosing
                            };
                            client.GetDataAnalysis += GetDataAnalysis;
                            client.StartClient();
                            client.SafeClose();
                        }
                        else
                        {
                            // With the same address and an existing client, the navigation buttons
                            // are simply re-enabled.
                            if (CurrNetState == 1)
                            {
                                NavState(0,IsStaOrNav);
                            }
                        }
                    }
                }));
                threead.Start();
            }
            catch (Exception)
            {
                // Reached when parsing or setup throws; shows strIPCurr and gives back the connect
                // controls.
                CryMsgBox ccb = new CryMsgBox(strIPCurr, strTipMsg, 1);
                ccb.ShowDialog();
                ChangeState(true);
            }
        }
        private void tsCbxDisconnect_Click(object sender, EventArgs e)
        {
            // CurrFlag false marks an open connection. Setting it to true makes repeated clicks do
            // nothing until a new connect clears it.
            if (!CurrFlag)
            {
                CurrFlag = true;
                client.SafeClose();
                ChangeState(true);
                // The navigation buttons are disabled only when no UDP data has been flagged.
                if (CurrNetState == 0)
                {
                    NavState(1,IsStaOrNav);
                }
                CurrState = 0;
            }
        }
        private void tsCbxIPAddress_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 关闭socket
        /// </summary>
        /// <param name="client"></param>
        private void ClientClosing(SocketClient client)
        {
        }
        /// <summary>
        /// 关闭socket
        /// </summary>
        /// <param name="client"></param>
        private void ClientClose(SocketClient client)
        {
        }
        /// <summary>
        /// Callback from SocketClient once it has started: it marks state 3 and enables the buttons
        /// according to IsStaOrNav.
        /// </summary>
        private void ClientStarted(SocketClient client)
        {
            CurrState = 3;
            NavState(0,IsStaOrNav);
        }
        /// <summary>
        /// 连接ip
        /// </summary>
        /// <param name="client"></param>
        private void ClientConnecting(SocketClient client)
        {
        }
        private void Exception(Exception ex)
        {
        }

        private void RecMsg(byte[] bytes, SocketClient socket)
        {
        }

        private void SendMsg(byte[] bytes, SocketClient socket)
        {
        }
        private void trmiReset_Click(object sender, EventArgs e)
        {
            // Sends this fixed byte sequence unchanged through sendTcpSettings, and shows
            // strFailToSend if that returns false.
            byte[] sendSettingsOrder = { 0x23, 0x07, 0x00, 0x18, 0x01, 0x43, 0x2A };
            if (!sendTcpSettings(sendSettingsOrder))
            {
                CryMsgBox cm = new CryMsgBox(strFailToSend, strTipMsg, 1);
                cm.ShowDialog();
            }
        }
        /// <summary>
        /// Keeps a single NtripTool instance. It uses only the host part of the combo text, with no
        /// port or "true" suffix, and subscribes MainNtripShow only when creating the tool, so the
        /// handler is attached once.
        /// </summary>
        private void OpenNtrip()
        {
            string str = tsCbxIPAddress.Text;
            int sp = str.IndexOf(":");
            string ip;
            if (sp == -1)
            {
                ip = str;
            }
            else
            {
                ip = str.Substring(0, sp);
            }
            if (ntripTool == null)
            {
                ntripTool = new NtripTool(ip, 5600);
                ntripTool.HandleMainNtripShow += MainNtripShow;
            }
            else
            {
                ntripTool.SetTargetNet(ip, 5600);
            }
            ntripTool.Show();
        }
        private void tsmiNtrip_Click(object sender, EventArgs e)
        {
            OpenNtrip();
        }
        private void tsbNtrip_Click(object sender, EventArgs e)
        {
            OpenNtrip();
        }
        /// <summary>
        /// Receives reports from NtripTool. Type 0 with param1 -1 sets the ok icons, and other
        /// param1 values set the progress bar. Type 1 shows a count and an age text, and type -1
        /// resets everything. Other types change nothing.
        /// </summary>
        private void MainNtripShow(int type, int param1, string param2)
        {
            try
            {
                if (type == 0)
                {
                    if (param1 == -1)
                    {
                        pbxNtrip.Image = Properties.Resources.ok1;
                        tsbNtrip.Image = Properties.Resources.rtkok;
                    }
                    else
                    {
                        // A value outside the progress bar's range throws and ends up in the catch
                        // block below.
                        tspbNtrip.Value = param1;
                    }
                }
                else if (type == 1)
                {
                    lblNtripNum.Text = param1.ToString();
                    lblNtripAge.Text = param2;
                }
                else if (type == -1)
                {
                    pbxNtrip.Image = Properties.Resources.close1;
                    tsbNtrip.Image = Properties.Resources.rtk;
                    tspbNtrip.Value = 0;
                    lblNtripNum.Text = "";
                    lblNtripAge.Text = "";
                }
            }
            catch (Exception ex)
            {
                // FileMode.Create replaces error.txt in the working directory, so only the latest
                // caught exception is kept.
                using (FileStream fs = new FileStream("error.txt", FileMode.Create))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        sw.Write(ex.ToString() + "\n");
                    }
                }
            }
        }
        /// <summary>
        /// Disposes the designer's component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Edits data-logging settings for three outputs, one per tab: the Ethernet log file (tab 1), the
 * USB output (tab 2) and an extra network port with protocol, IP address and port number (tab 3).
 * Each tab has data-type check boxes, a size radio pair and an output-rate combo. The constructor
 * fills these controls from the AllSettings object it is given, finding controls by names built
 * from enum names. Apply builds a new ParaDataLog from the controls, installs it in that shared
 * AllSettings, and restores the old one if LogAndViewSettingsChanged refuses it. Start logging
 * first runs Apply and goes on only if it was accepted. The host must set
 * LogAndViewSettingsChanged, logSaveStatusChanged and settingsChanged before the buttons are used,
 * because all three are called without a null check.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.IO;

using System.Threading;


using ParamSets;

using bravaDor.Inner_Window.Logging;
using bravaDor.Inner_Window.View;


namespace bravaDor.Inner_Window.Logging
{
    public partial class Ethernet_Logging_Control : Form
    {
        /// <summary>
        /// Starts as the same object as inputSettings.LogAndViewSettings.DataLogSettings. Each
        /// Apply replaces it with a new instance, and it keeps that instance even when the change
        /// is rolled back.
        /// </summary>
        public ParaDataLog paraDataLog;
        /// <summary>
        /// The whole settings object from the caller. Apply swaps its DataLogSettings in place, so
        /// the caller sees the change.
        /// </summary>
        AllSettings settingsData;

        /// <summary>
        /// Called by Apply with the updated settings. Returning true accepts the new data-log
        /// settings; returning false makes Apply restore the previous ones.
        /// </summary>
        public WhenSettingsChanged LogAndViewSettingsChanged = null;

        /// <summary>
        /// Called by Apply with the selected tab index (0, 1 or 2) before the settings are offered
        /// to LogAndViewSettingsChanged.
        /// </summary>
        public SaveStatusChanged logSaveStatusChanged;

        /// <summary>
        /// A new dialog is created on each browse click.
        /// </summary>
        private FolderBrowserDialog fbd;

        /// <summary>
        /// True only after an Apply whose settings were accepted. Start logging reads it to decide
        /// whether to go on.
        /// </summary>
        bool SendMark = false;

        /// <summary>
        /// Created at the end of resetControl's try block and added to gbIPAddress only in the Load
        /// handler.
        /// </summary>
        private Settings.IpInputBox ipBox;

        /// <summary>
        /// Invoked with true to start logging and false to stop it. The return value matters only
        /// on start.
        /// </summary>
        public event SettingsChanged settingsChanged = null;

        /// <summary>
        /// Set to true by every Apply that reaches the notification step, including one that is
        /// then refused. Nothing in this class sets it back to false.
        /// </summary>
        public bool DataEnabled = false;

        /// <summary>
        /// Changed only by updateControlStatus. The constructor's status argument does not set it.
        /// </summary>
        public bool Logging = false;

        public delegate void SaveStatusChanged(int status);

        public delegate bool SettingsChanged(bool isLogging);

        /// <summary>
        /// Busy-waits on the calling thread until Environment.TickCount has moved milliSecond
        /// ticks, so a UI-thread call freezes the form for that time.
        /// </summary>
        public void Delay(int milliSecond)
        {
            int start = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - start) < milliSecond) ;
        }

        /// <summary>
        /// status sets which of Start and Stop is enabled, tabIndex picks the tab that is shown,
        /// and SNStatus is not read here.
        /// </summary>
        public Ethernet_Logging_Control(AllSettings inputSettings, bool status, int tabIndex, int SNStatus)
        {
            // Must run first, because every control field used below is created inside it.
            InitializeComponent();

            paraDataLog = inputSettings.LogAndViewSettings.DataLogSettings;
            settingsData = inputSettings;
            resetControl(paraDataLog);

            if (!status)    //not in record
            {
                btnStartLogging.Enabled = true;
                btnStopLogging.Enabled = false;

            }
            else  //in record
            {
                btnStartLogging.Enabled = false;
                btnStopLogging.Enabled = true;
            }

            (this.Controls.Find("rdo" + paraDataLog.EthernetDataSizeSetting.ToString(), true)[0] as RadioButton).Checked = true;


            (this.Controls.Find("cboOutputRate", true)[0] as ComboBox).SelectedIndex = (int)(paraDataLog.EthernetOutputRate);

            // When the stored Ethernet folder is missing, the box shows the startup folder. The
            // fallback is written to SavePath, not EthernetSavePath; the next Apply copies the box
            // text into EthernetSavePath.
            if (Directory.Exists(paraDataLog.EthernetSavePath))
            {
                txtBrowser.Text = paraDataLog.EthernetSavePath;
            }
            else
            {
                paraDataLog.SavePath = Application.StartupPath;
                txtBrowser.Text = Application.StartupPath;
            }

            //---------------------
            (this.Controls.Find("rdo" + paraDataLog.USBDataSizeSetting.ToString() + "2", true)[0] as RadioButton).Checked = true;

            (this.Controls.Find("cboOutputRate2", true)[0] as ComboBox).SelectedIndex = (int)(paraDataLog.USBOutputRate);
            // The USB path is shown read-only with its browse button disabled, and btnBrowser2 has
            // no Click handler.
            txtBrowser2.Text = paraDataLog.USBSavePath;
            txtBrowser2.ReadOnly = true;
            btnBrowser2.Enabled = false;



            //-----------
            tabControl.SelectedIndex = tabIndex;

            // The port is shown as text here; Apply parses it back with Convert.ToUInt16.
            tbExtraPort.Text = paraDataLog.ExtraPort.ToString();

            (this.Controls.Find("rdo" + (paraDataLog.EthernetType).ToString(), true)[0] as RadioButton).Checked = true;

            // Copies ipBox's address back into the settings. ipBox was built from the same
            // LocalIPAddress, so this depends on resetControl having reached its last line.
            paraDataLog.LocalIPAddress = ipBox.IpAddressString;

            //--------------

            (this.Controls.Find("rdo" + paraDataLog.ExtraPortDataSizeSetting.ToString() + "3", true)[0] as RadioButton).Checked = true;

            (this.Controls.Find("cboOutputRate3", true)[0] as ComboBox).SelectedIndex = (int)(paraDataLog.ExtraPortOutputRate);
        }

        /// <summary>
        /// 装载设置
        /// </summary>
        /// <param name="myDataLogSetting"></param>
        private void resetControl(ParaDataLog myDataLogSetting)
        {
            // Check-box names are "chk" plus the DataSelection name plus a tab suffix: none for
            // Ethernet, "2" for USB, "3" for the extra port. For example, DataSelection.PPSData on
            // the USB list finds "chkPPSData2". A name with no matching control makes Find return
            // an empty array, so [0] throws and the catch below runs.
            try
            {
                // Each loop reads the paraDataLog field, not the myDataLogSetting parameter. From
                // the constructor both are the same object.
                foreach (DataSelection d in paraDataLog.ListUSBDataSelection)
                {
                    // Only enabled boxes are ticked; a disabled box is skipped silently. Boxes
                    // whose values are not in the list are left unticked, not cleared.
                    if ((this.Controls.Find("chk" + d.ToString() + "2", true)[0] as CheckBox).Enabled)
                    {
                        (this.Controls.Find("chk" + d.ToString() + "2", true)[0] as CheckBox).Checked = true;
                    }
                }

                // The Ethernet tab's boxes carry no suffix.
                foreach (DataSelection s in paraDataLog.ListEthernetDataSelection)
                {
                    if ((this.Controls.Find("chk" + s.ToString(), true)[0] as CheckBox).Enabled)
                    {
                        (this.Controls.Find("chk" + s.ToString(), true)[0] as CheckBox).Checked = true;
                    }
                }



                // The extra-port tab's boxes carry the suffix "3".
                foreach (DataSelection z in paraDataLog.ListExtraPortDataSelection)
                {
                    if ((this.Controls.Find("chk" + z.ToString() + "3", true)[0] as CheckBox).Enabled)
                    {
                        (this.Controls.Find("chk" + z.ToString() + "3", true)[0] as CheckBox).Checked = true;
                    }
                }

  
                //切记这一行,不然无法装载设置
                //Ip地址输入框UserControl_Load不加载，各种问题，请格外注意
                ipBox = new Settings.IpInputBox(false,myDataLogSetting.LocalIPAddress);

            }
            catch (Exception ex)
            {
                // Only a UI culture of exactly "zh-CN" gets the Chinese text; every other culture
                // gets English. After this error the later loops and the ipBox creation have been
                // skipped.
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                {
                    CryMsgBox b = new CryMsgBox("初始化界面错误", "提示信息", 1);
                    b.ShowDialog();
                }
                else
                {
                    CryMsgBox b = new CryMsgBox("Initialization error", "Tips", 1);
                    b.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Shared by the Apply, OK and Start buttons, so the rollback and SendMark handling below
        /// affect all three.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh object, so any ParaDataLog member not assigned below keeps whatever the
                // ParaDataLog constructor gives it, not the value stored before.
                paraDataLog=new ParaDataLog();

                //-----------------------------
                   
                //以太网
                paraDataLog.EthernetDataSizeSetting = (rdoMaxSizeAt64.Checked ? DataSize.MaxSizeAt64 : DataSize.MaxSizeAt128);

                // The combo index is cast straight to UpdateRange, so item order must match the
                // enum order. With no item selected, the index is -1 and becomes
                // (UpdateRange)(-1).
                paraDataLog.EthernetOutputRate = (UpdateRange)(cboOutputRate.SelectedIndex);

                paraDataLog.EthernetSavePath = txtBrowser.Text;
 
                // The list is built in a fixed order, not in the order the boxes were ticked.
                // chkNavigationSolution and chkNMEAStrings are not read here.
                paraDataLog.ListEthernetDataSelection = new List<DataSelection>();

                if (chkIMUData.Checked) paraDataLog.ListEthernetDataSelection.Add(DataSelection.IMUData);
                if (chkGPSData.Checked) paraDataLog.ListEthernetDataSelection.Add(DataSelection.GPSData);
                if (chkVersitionAndStatistic.Checked) paraDataLog.ListEthernetDataSelection.Add(DataSelection.VersitionAndStatistic);
                if (chkSensor1NavigationSolution.Checked) paraDataLog.ListEthernetDataSelection.Add(DataSelection.Sensor1NavigationSolution);
                if (chkSensor2NavigationSolution.Checked) paraDataLog.ListEthernetDataSelection.Add(DataSelection.Sensor2NavigationSolution);

                if (chkSensor1NavigationPerformance.Checked) paraDataLog.ListEthernetDataSelection.Add(DataSelection.Sensor1NavigationPerformance);
                if (chkSensor2NavigationPerformance.Checked) paraDataLog.ListEthernetDataSelection.Add(DataSelection.Sensor2NavigationPerformance);

                if (chkHeaveData.Checked)
                {
                    paraDataLog.ListEthernetDataSelection.Add(DataSelection.HeaveData);
                }
                if (chkPPSData.Checked)
                {
                    paraDataLog.ListEthernetDataSelection.Add(DataSelection.PPSData);
                }
                if (chkPrimaryGNSSData.Checked)
                {
                    paraDataLog.ListEthernetDataSelection.Add(DataSelection.PrimaryGNSSData);
                }
                if (chkIinSolutionStatus.Checked)
                {
                    paraDataLog.ListEthernetDataSelection.Add(DataSelection.IinSolutionStatus);
                }

                if (chkGeneralStatusAndFaultDetectior.Checked)
                {
                    paraDataLog.ListEthernetDataSelection.Add(DataSelection.GeneralStatusAndFaultDetectior);
                }


                
                #region

                //串口
                paraDataLog.USBDataSizeSetting = (rdoMaxSizeAt642.Checked ? DataSize.MaxSizeAt64 : DataSize.MaxSizeAt128);

                // The USB values come from the tab 2 controls.
                paraDataLog.USBOutputRate = (UpdateRange)cboOutputRate2.SelectedIndex;

                paraDataLog.USBSavePath = txtBrowser2.Text;

                // DataSizeSetting, OutputRate and SavePath are filled from the same tab 2 controls
                // as the USB values.
                paraDataLog.DataSizeSetting = (rdoMaxSizeAt642.Checked ? DataSize.MaxSizeAt64 : DataSize.MaxSizeAt128);

                paraDataLog.OutputRate = (UpdateRange)cboOutputRate2.SelectedIndex;

                paraDataLog.SavePath = txtBrowser2.Text;

                // As on the Ethernet tab, the NavigationSolution and NMEAStrings boxes of tab 2
                // are not read.
                paraDataLog.ListUSBDataSelection = new List<DataSelection>();

                if (chkIMUData2.Checked) paraDataLog.ListUSBDataSelection.Add(DataSelection.IMUData);
                if (chkGPSData2.Checked) paraDataLog.ListUSBDataSelection.Add(DataSelection.GPSData);
                if (chkVersitionAndStatistic2.Checked) paraDataLog.ListUSBDataSelection.Add(DataSelection.VersitionAndStatistic);
                if (chkSensor1NavigationSolution2.Checked) paraDataLog.ListUSBDataSelection.Add(DataSelection.Sensor1NavigationSolution);
                if (chkSensor2NavigationSolution2.Checked) paraDataLog.ListUSBDataSelection.Add(DataSelection.Sensor2NavigationSolution);

                if (chkSensor1NavigationPerformance2.Checked) paraDataLog.ListUSBDataSelection.Add(DataSelection.Sensor1NavigationPerformance);
                if (chkSensor2NavigationPerformance2.Checked) paraDataLog.ListUSBDataSelection.Add(DataSelection.Sensor2NavigationPerformance);

                if (chkHeaveData2.Checked)
                {
                    paraDataLog.ListUSBDataSelection.Add(DataSelection.HeaveData);
                }
                if (chkPPSData2.Checked)
                {
                    paraDataLog.ListUSBDataSelection.Add(DataSelection.PPSData);
                }
                if (chkPrimaryGNSSData2.Checked)
                {
                    paraDataLog.ListUSBDataSelection.Add(DataSelection.PrimaryGNSSData);
                }
                if (chkIinSolutionStatus2.Checked)
                {
                    paraDataLog.ListUSBDataSelection.Add(DataSelection.IinSolutionStatus);
                }

                if (chkGeneralStatusAndFaultDetectior2.Checked)
                {
                    paraDataLog.ListUSBDataSelection.Add(DataSelection.GeneralStatusAndFaultDetectior);
                }

                //-----------------
                #endregion
                
                paraDataLog.ExtraPort=Convert.ToUInt16(tbExtraPort.Text);

                // UdpUnicast is the value kept if none of the three radios is checked. The radios
                // share gbInternetProtocol, so at most one of them is checked.
                paraDataLog.EthernetType=NetworkType.UdpUnicast;

                if(rdoTcp.Checked)
                {
                     paraDataLog.EthernetType=NetworkType.Tcp;
                }
                else if(rdoUdpUnicast.Checked)
                {
                    paraDataLog.EthernetType=NetworkType.UdpUnicast;
                }
                    
                else if(rdoUdpBroadcast.Checked)
                {
                    paraDataLog.EthernetType=NetworkType.UdpBroadcast;
                }


                // Takes whatever address string ipBox holds at this moment.
                paraDataLog.LocalIPAddress=ipBox.IpAddressString;

                paraDataLog.ExtraPortDataSizeSetting = (rdoMaxSizeAt643.Checked ? DataSize.MaxSizeAt64 : DataSize.MaxSizeAt128);

                paraDataLog.ExtraPortOutputRate = (UpdateRange)cboOutputRate3.SelectedIndex;

                // Tab 3 adds the same twelve selections in the same order as tabs 1 and 2.
                paraDataLog.ListExtraPortDataSelection = new List<DataSelection>();

                if (chkIMUData3.Checked) paraDataLog.ListExtraPortDataSelection.Add(DataSelection.IMUData);
                if (chkGPSData3.Checked) paraDataLog.ListExtraPortDataSelection.Add(DataSelection.GPSData);
                if (chkVersitionAndStatistic3.Checked) paraDataLog.ListExtraPortDataSelection.Add(DataSelection.VersitionAndStatistic);
                if (chkSensor1NavigationSolution3.Checked) paraDataLog.ListExtraPortDataSelection.Add(DataSelection.Sensor1NavigationSolution);
                if (chkSensor2NavigationSolution3.Checked) paraDataLog.ListExtraPortDataSelection.Add(DataSelection.Sensor2NavigationSolution);

                if (chkSensor1NavigationPerformance3.Checked) paraDataLog.ListExtraPortDataSelection.Add(DataSelection.Sensor1NavigationPerformance);
                if (chkSensor2NavigationPerformance3.Checked) paraDataLog.ListExtraPortDataSelection.Add(DataSelection.Sensor2NavigationPerformance);

                if (chkHeaveData3.Checked)
                {
                    paraDataLog.ListExtraPortDataSelection.Add(DataSelection.HeaveData);
                }
                if (chkPPSData3.Checked)
                {
                    paraDataLog.ListExtraPortDataSelection.Add(DataSelection.PPSData);
                }
                if (chkPrimaryGNSSData3.Checked)
                {
                    paraDataLog.ListExtraPortDataSelection.Add(DataSelection.PrimaryGNSSData);
                }
                if (chkIinSolutionStatus3.Checked)
                {
                    paraDataLog.ListExtraPortDataSelection.Add(DataSelection.IinSolutionStatus);
                }

                if (chkGeneralStatusAndFaultDetectior3.Checked)
                {
                    paraDataLog.ListExtraPortDataSelection.Add(DataSelection.GeneralStatusAndFaultDetectior);
                }


                // Set, and the tab index reported, before the new settings are offered, so they
                // happen even if the offer is then refused.
                DataEnabled = true;
                logSaveStatusChanged(tabControl.SelectedIndex);

                // Snapshot of the current settings, used to restore them if the change is refused.
                ParaDataLog temp = settingsData.LogAndViewSettings.DataLogSettings.Clone() as ParaDataLog;

                // Installed first so the handler sees the new values through settingsData. 10 is
                // passed through as it stands.
                settingsData.LogAndViewSettings.DataLogSettings = paraDataLog;
                // If the delegate throws, the new settings stay installed and the catch below
                // shows the load-failure box.
                if (LogAndViewSettingsChanged(settingsData, 10))
                {
                    // Confirmation appears as a tooltip centred on the Apply button for 1500 ms.
                    SendMark = true;
                    
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                        toolTip.Show("配置成功", btnApply, btnApply.Width / 2, btnApply.Height / 2, 1500);
                    else
                        toolTip.Show("Configuration Success", btnApply, btnApply.Width / 2, btnApply.Height / 2, 1500);
                }
                else
                {
                    // Puts the snapshot back so settingsData holds the earlier values. The
                    // paraDataLog field still holds the refused object.
                    settingsData.LogAndViewSettings.DataLogSettings = temp;
                    SendMark = false;

                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                        toolTip.Show("配置失败", btnApply, btnApply.Width / 2, btnApply.Height / 2, 1500);
                    else
                        toolTip.Show("Configuration Failure", btnApply, btnApply.Width / 2, btnApply.Height / 2, 1500);
                }
            }
            catch (Exception ex)
            {
                // Reached by, for example, a port text of "" (FormatException) or "70000"
                // (OverflowException from Convert.ToUInt16). Those throw before settingsData is
                // touched, so the shared settings keep their old values.
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                {
                    CryMsgBox b = new CryMsgBox("数据装载失败", "提示信息", 1);
                    b.ShowDialog();
                }
                else
                {
                    CryMsgBox b = new CryMsgBox("Data loading failed", "Tips", 1);
                    b.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Only the text box is updated. The chosen folder takes effect at the next Apply.
        /// </summary>
        private void btnBrowser_Click(object sender, EventArgs e)
        {
            try
            {
                fbd = new FolderBrowserDialog();

                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    txtBrowser.Text = fbd.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                // The exception text is shown with an empty caption.
                CryMsgBox b = new CryMsgBox(ex.Message, "",1);
                b.ShowDialog();
            }


        }

        /// <summary>
        /// Ticks twelve boxes and leaves chkNavigationSolution and chkNMEAStrings as they are.
        /// Deselect All clears all fourteen.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            chkIMUData.Checked = true;
            chkGPSData.Checked = true;
            chkVersitionAndStatistic.Checked = true;
            chkSensor1NavigationSolution.Checked = true;
            chkSensor1NavigationPerformance.Checked = true;
            chkSensor2NavigationSolution.Checked = true;
            chkSensor2NavigationPerformance.Checked = true;
            chkPrimaryGNSSData.Checked = true;
            chkPPSData.Checked = true;
            chkGeneralStatusAndFaultDetectior.Checked = true;
            chkIinSolutionStatus.Checked = true;
            chkHeaveData.Checked = true;
        }

        /// <summary>
        /// Clears every check box on the Ethernet tab.
        /// </summary>
        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            chkIMUData.Checked = false;
            chkGPSData.Checked = false;
            chkVersitionAndStatistic.Checked = false;
            chkSensor1NavigationSolution.Checked = false;
            chkSensor1NavigationPerformance.Checked = false;
            chkSensor2NavigationSolution.Checked = false;
            chkSensor2NavigationPerformance.Checked = false;
            chkNavigationSolution.Checked = false;
            chkPrimaryGNSSData.Checked = false;
            chkPPSData.Checked = false;
            chkGeneralStatusAndFaultDetectior.Checked = false;
            chkIinSolutionStatus.Checked = false;
            chkHeaveData.Checked = false;
            chkNMEAStrings.Checked = false;
        }

        /// <summary>
        /// The form closes whether Apply was accepted, refused or threw.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            btnApply_Click(sender, e);

            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Apply is called with null sender and args, which it does not read.
        /// </summary>
        private void btnStartLogging_Click(object sender, EventArgs e)
        {
            SendMark = false;
            btnApply_Click(null, null);


            // SendMark is true after an accepted apply and false after a rejected one. It is
            // cleared first, so an apply that throws leaves it false.
            if (!SendMark)
                return;
            //启动
            if (settingsChanged(true))
            {
                // The form shows logging state only when the start handler returns true; on false
                // nothing changes.
                updateControlStatus(true);
            }
            // Moves the caret to the start of the path box and clears any selection.
            txtBrowser.Select(0, 0);
        }


        /// <summary>
        /// 更新状态
        /// </summary>
        private void updateControlStatus(bool isLogging)
        {
            // The title, Logging, the path box and both buttons are all derived from isLogging, so
            // they always change together.
            this.Logging = isLogging;
            if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
            {
                this.Text = "数据记录(" + (isLogging ? "记录中" : "空闲") + ")";
            }
            else
            {
                this.Text = "Logging_Control(" + (isLogging ? "in record" : "no record") + ")";
            }

            // While logging, the Ethernet folder cannot be changed.
            btnBrowser.Enabled = !this.Logging;
            txtBrowser.ReadOnly = this.Logging;

            btnStartLogging.Enabled = !isLogging;
            btnStopLogging.Enabled = isLogging;

        }

        private void btnStopLogging_Click(object sender, EventArgs e)
        {
            // Blocks the UI thread for half a second before anything else happens.
            Thread.Sleep(500);
            //停止
            if(this.Logging)
            {
                // Confirmation is asked only when Logging is true. A form opened with status true
                // and not yet started keeps Logging false, so Stop goes straight through without
                // asking.
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                {
                    CryMsgBox b = new CryMsgBox("是否要停止记录?", "记录中", 0);
                    b.ShowDialog();
                    if (b.DialogResult != DialogResult.OK)
                    return;
                }
                else
                { 
                    CryMsgBox b=new CryMsgBox("Do you want to stop recording?", "in record", 0);
                    b.ShowDialog();
                    if (b.DialogResult != DialogResult.OK)
                    return;
                }
            }
            // The result is ignored, and the controls switch to idle regardless.
            settingsChanged(false);
            updateControlStatus(false);
            txtBrowser.Select(0, 0);
        }

        /// <summary>
        /// Ticks the same twelve boxes as on the Ethernet tab, leaving chkNavigationSolution2 and
        /// chkNMEAStrings2 unchanged.
        /// </summary>
        private void btnSelectAll2_Click(object sender, EventArgs e)
        {
            chkIMUData2.Checked = true;
            chkGPSData2.Checked = true;
            chkVersitionAndStatistic2.Checked = true;
            chkSensor1NavigationSolution2.Checked = true;
            chkSensor1NavigationPerformance2.Checked = true;
            chkSensor2NavigationSolution2.Checked = true;
            chkSensor2NavigationPerformance2.Checked = true;
            chkPrimaryGNSSData2.Checked = true;
            chkPPSData2.Checked = true;
            chkGeneralStatusAndFaultDetectior2.Checked = true;
            chkIinSolutionStatus2.Checked = true;
            chkHeaveData2.Checked = true;
        }

        /// <summary>
        /// Clears all fourteen boxes on the USB tab.
        /// </summary>
        private void btnDeselectAll2_Click(object sender, EventArgs e)
        {
            chkIMUData2.Checked = false;
            chkGPSData2.Checked = false;
            chkVersitionAndStatistic2.Checked = false;
            chkSensor1NavigationSolution2.Checked = false;
            chkSensor1NavigationPerformance2.Checked = false;
            chkSensor2NavigationSolution2.Checked = false;
            chkSensor2NavigationPerformance2.Checked = false;
            chkNavigationSolution2.Checked = false;
            chkPrimaryGNSSData2.Checked = false;
            chkPPSData2.Checked = false;
            chkGeneralStatusAndFaultDetectior2.Checked = false;
            chkIinSolutionStatus2.Checked = false;
            chkHeaveData2.Checked = false;
            chkNMEAStrings2.Checked = false;
        }

        /// <summary>
        /// Tab 3 version of Select All, with the same twelve boxes.
        /// </summary>
        private void btnSelectAll3_Click(object sender, EventArgs e)
        {
            chkIMUData3.Checked = true;
            chkGPSData3.Checked = true;
            chkVersitionAndStatistic3.Checked = true;
            chkSensor1NavigationSolution3.Checked = true;
            chkSensor1NavigationPerformance3.Checked = true;
            chkSensor2NavigationSolution3.Checked = true;
            chkSensor2NavigationPerformance3.Checked = true;
            chkPrimaryGNSSData3.Checked = true;
            chkPPSData3.Checked = true;
            chkGeneralStatusAndFaultDetectior3.Checked = true;
            chkIinSolutionStatus3.Checked = true;
            chkHeaveData3.Checked = true;
        }

        /// <summary>
        /// Clears all fourteen boxes on tab 3.
        /// </summary>
        private void btnDeselectAll3_Click(object sender, EventArgs e)
        {
            chkIMUData3.Checked = false;
            chkGPSData3.Checked = false;
            chkVersitionAndStatistic3.Checked = false;
            chkSensor1NavigationSolution3.Checked = false;
            chkSensor1NavigationPerformance3.Checked = false;
            chkSensor2NavigationSolution3.Checked = false;
            chkSensor2NavigationPerformance3.Checked = false;
            chkNavigationSolution3.Checked = false;
            chkPrimaryGNSSData3.Checked = false;
            chkPPSData3.Checked = false;
            chkGeneralStatusAndFaultDetectior3.Checked = false;
            chkIinSolutionStatus3.Checked = false;
            chkHeaveData3.Checked = false;
            chkNMEAStrings3.Checked = false;
        }

        /// <summary>
        /// ipBox is added here rather than in the designer code. If resetControl failed before
        /// creating it, ipBox is still null at this point.
        /// </summary>
        private void Ethernet_Logging_Control_Load(object sender, EventArgs e)
        {
            ipBox.Location = new Point(13, 29);
            gbIPAddress.Controls.Add(ipBox);
        }



    }
}

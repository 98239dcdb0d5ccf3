using ParamSets;
using System;
namespace bravaDor.Inner_Window.Logging
{
    partial class Ethernet_Logging_Control
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ethernet_Logging_Control));
            this.grpOutputRate = new System.Windows.Forms.GroupBox();
            this.cboOutputRate = new System.Windows.Forms.ComboBox();
            this.grpLogFileName = new System.Windows.Forms.GroupBox();
            this.btnBrowser = new System.Windows.Forms.Button();
            this.txtBrowser = new System.Windows.Forms.TextBox();
            this.grpSizeControl = new System.Windows.Forms.GroupBox();
            this.rdoMaxSizeAt128 = new System.Windows.Forms.RadioButton();
            this.rdoMaxSizeAt64 = new System.Windows.Forms.RadioButton();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnDeselectAll = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnStartLogging = new System.Windows.Forms.Button();
            this.btnStopLogging = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkNMEAStrings = new System.Windows.Forms.CheckBox();
            this.chkHeaveData = new System.Windows.Forms.CheckBox();
            this.chkSensor2NavigationPerformance = new System.Windows.Forms.CheckBox();
            this.chkSensor1NavigationPerformance = new System.Windows.Forms.CheckBox();
            this.chkSensor2NavigationSolution = new System.Windows.Forms.CheckBox();
            this.chkSensor1NavigationSolution = new System.Windows.Forms.CheckBox();
            this.chkVersitionAndStatistic = new System.Windows.Forms.CheckBox();
            this.chkIinSolutionStatus = new System.Windows.Forms.CheckBox();
            this.chkGeneralStatusAndFaultDetectior = new System.Windows.Forms.CheckBox();
            this.chkPPSData = new System.Windows.Forms.CheckBox();
            this.chkPrimaryGNSSData = new System.Windows.Forms.CheckBox();
            this.chkNavigationSolution = new System.Windows.Forms.CheckBox();
            this.chkGPSData = new System.Windows.Forms.CheckBox();
            this.chkIMUData = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grpLogFileName2 = new System.Windows.Forms.GroupBox();
            this.btnBrowser2 = new System.Windows.Forms.Button();
            this.txtBrowser2 = new System.Windows.Forms.TextBox();
            this.grpSizeControl2 = new System.Windows.Forms.GroupBox();
            this.rdoMaxSizeAt1282 = new System.Windows.Forms.RadioButton();
            this.rdoMaxSizeAt642 = new System.Windows.Forms.RadioButton();
            this.grpOutputRate2 = new System.Windows.Forms.GroupBox();
            this.cboOutputRate2 = new System.Windows.Forms.ComboBox();
            this.btnDeselectAll2 = new System.Windows.Forms.Button();
            this.btnSelectAll2 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkPrimaryGNSSData2 = new System.Windows.Forms.CheckBox();
            this.chkNMEAStrings2 = new System.Windows.Forms.CheckBox();
            this.chkHeaveData2 = new System.Windows.Forms.CheckBox();
            this.chkGeneralStatusAndFaultDetectior2 = new System.Windows.Forms.CheckBox();
            this.chkPPSData2 = new System.Windows.Forms.CheckBox();
            this.chkIinSolutionStatus2 = new System.Windows.Forms.CheckBox();
            this.chkNavigationSolution2 = new System.Windows.Forms.CheckBox();
            this.chkSensor2NavigationPerformance2 = new System.Windows.Forms.CheckBox();
            this.chkSensor1NavigationPerformance2 = new System.Windows.Forms.CheckBox();
            this.chkSensor2NavigationSolution2 = new System.Windows.Forms.CheckBox();
            this.chkSensor1NavigationSolution2 = new System.Windows.Forms.CheckBox();
            this.chkVersitionAndStatistic2 = new System.Windows.Forms.CheckBox();
            this.chkGPSData2 = new System.Windows.Forms.CheckBox();
            this.chkIMUData2 = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.gbInternetProtocol = new System.Windows.Forms.GroupBox();
            this.rdoUdpBroadcast = new System.Windows.Forms.RadioButton();
            this.rdoUdpUnicast = new System.Windows.Forms.RadioButton();
            this.rdoTcp = new System.Windows.Forms.RadioButton();
            this.grpOutputRate3 = new System.Windows.Forms.GroupBox();
            this.cboOutputRate3 = new System.Windows.Forms.ComboBox();
            this.grpSizeControl3 = new System.Windows.Forms.GroupBox();
            this.rdoMaxSizeAt1283 = new System.Windows.Forms.RadioButton();
            this.rdoMaxSizeAt643 = new System.Windows.Forms.RadioButton();
            this.btnSelectAll3 = new System.Windows.Forms.Button();
            this.btnDeselectAll3 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkNMEAStrings3 = new System.Windows.Forms.CheckBox();
            this.chkHeaveData3 = new System.Windows.Forms.CheckBox();
            this.chkSensor2NavigationPerformance3 = new System.Windows.Forms.CheckBox();
            this.chkSensor1NavigationPerformance3 = new System.Windows.Forms.CheckBox();
            this.chkSensor2NavigationSolution3 = new System.Windows.Forms.CheckBox();
            this.chkSensor1NavigationSolution3 = new System.Windows.Forms.CheckBox();
            this.chkVersitionAndStatistic3 = new System.Windows.Forms.CheckBox();
            this.chkIinSolutionStatus3 = new System.Windows.Forms.CheckBox();
            this.chkGeneralStatusAndFaultDetectior3 = new System.Windows.Forms.CheckBox();
            this.chkPPSData3 = new System.Windows.Forms.CheckBox();
            this.chkPrimaryGNSSData3 = new System.Windows.Forms.CheckBox();
            this.chkNavigationSolution3 = new System.Windows.Forms.CheckBox();
            this.chkGPSData3 = new System.Windows.Forms.CheckBox();
            this.chkIMUData3 = new System.Windows.Forms.CheckBox();
            this.gbIPAddress = new System.Windows.Forms.GroupBox();
            this.gbExPort = new System.Windows.Forms.GroupBox();
            this.tbExtraPort = new System.Windows.Forms.TextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.grpOutputRate.SuspendLayout();
            this.grpLogFileName.SuspendLayout();
            this.grpSizeControl.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grpLogFileName2.SuspendLayout();
            this.grpSizeControl2.SuspendLayout();
            this.grpOutputRate2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.gbInternetProtocol.SuspendLayout();
            this.grpOutputRate3.SuspendLayout();
            this.grpSizeControl3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gbExPort.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOutputRate
            // 
            resources.ApplyResources(this.grpOutputRate, "grpOutputRate");
            this.grpOutputRate.Controls.Add(this.cboOutputRate);
            this.grpOutputRate.Name = "grpOutputRate";
            this.grpOutputRate.TabStop = false;
            this.toolTip.SetToolTip(this.grpOutputRate, resources.GetString("grpOutputRate.ToolTip"));
            // 
            // cboOutputRate
            // 
            resources.ApplyResources(this.cboOutputRate, "cboOutputRate");
            this.cboOutputRate.FormattingEnabled = true;
            this.cboOutputRate.Items.AddRange(new object[] {
            resources.GetString("cboOutputRate.Items"),
            resources.GetString("cboOutputRate.Items1"),
            resources.GetString("cboOutputRate.Items2"),
            resources.GetString("cboOutputRate.Items3"),
            resources.GetString("cboOutputRate.Items4"),
            resources.GetString("cboOutputRate.Items5"),
            resources.GetString("cboOutputRate.Items6"),
            resources.GetString("cboOutputRate.Items7")});
            this.cboOutputRate.Name = "cboOutputRate";
            this.toolTip.SetToolTip(this.cboOutputRate, resources.GetString("cboOutputRate.ToolTip"));
            // 
            // grpLogFileName
            // 
            resources.ApplyResources(this.grpLogFileName, "grpLogFileName");
            this.grpLogFileName.Controls.Add(this.btnBrowser);
            this.grpLogFileName.Controls.Add(this.txtBrowser);
            this.grpLogFileName.Name = "grpLogFileName";
            this.grpLogFileName.TabStop = false;
            this.toolTip.SetToolTip(this.grpLogFileName, resources.GetString("grpLogFileName.ToolTip"));
            // 
            // btnBrowser
            // 
            resources.ApplyResources(this.btnBrowser, "btnBrowser");
            this.btnBrowser.Name = "btnBrowser";
            this.toolTip.SetToolTip(this.btnBrowser, resources.GetString("btnBrowser.ToolTip"));
            this.btnBrowser.UseVisualStyleBackColor = true;
            this.btnBrowser.Click += new System.EventHandler(this.btnBrowser_Click);
            // 
            // txtBrowser
            // 
            resources.ApplyResources(this.txtBrowser, "txtBrowser");
            this.txtBrowser.Name = "txtBrowser";
            this.toolTip.SetToolTip(this.txtBrowser, resources.GetString("txtBrowser.ToolTip"));
            // 
            // grpSizeControl
            // 
            resources.ApplyResources(this.grpSizeControl, "grpSizeControl");
            this.grpSizeControl.Controls.Add(this.rdoMaxSizeAt128);
            this.grpSizeControl.Controls.Add(this.rdoMaxSizeAt64);
            this.grpSizeControl.Name = "grpSizeControl";
            this.grpSizeControl.TabStop = false;
            this.toolTip.SetToolTip(this.grpSizeControl, resources.GetString("grpSizeControl.ToolTip"));
            // 
            // rdoMaxSizeAt128
            // 
            resources.ApplyResources(this.rdoMaxSizeAt128, "rdoMaxSizeAt128");
            this.rdoMaxSizeAt128.Name = "rdoMaxSizeAt128";
            this.toolTip.SetToolTip(this.rdoMaxSizeAt128, resources.GetString("rdoMaxSizeAt128.ToolTip"));
            this.rdoMaxSizeAt128.UseVisualStyleBackColor = true;
            // 
            // rdoMaxSizeAt64
            // 
            resources.ApplyResources(this.rdoMaxSizeAt64, "rdoMaxSizeAt64");
            this.rdoMaxSizeAt64.Checked = true;
            this.rdoMaxSizeAt64.Name = "rdoMaxSizeAt64";
            this.rdoMaxSizeAt64.TabStop = true;
            this.toolTip.SetToolTip(this.rdoMaxSizeAt64, resources.GetString("rdoMaxSizeAt64.ToolTip"));
            this.rdoMaxSizeAt64.UseVisualStyleBackColor = true;
            // 
            // btnSelectAll
            // 
            resources.ApplyResources(this.btnSelectAll, "btnSelectAll");
            this.btnSelectAll.Name = "btnSelectAll";
            this.toolTip.SetToolTip(this.btnSelectAll, resources.GetString("btnSelectAll.ToolTip"));
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnDeselectAll
            // 
            resources.ApplyResources(this.btnDeselectAll, "btnDeselectAll");
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.toolTip.SetToolTip(this.btnDeselectAll, resources.GetString("btnDeselectAll.ToolTip"));
            this.btnDeselectAll.UseVisualStyleBackColor = true;
            this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.toolTip.SetToolTip(this.btnOk, resources.GetString("btnOk.ToolTip"));
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.toolTip.SetToolTip(this.btnClose, resources.GetString("btnClose.ToolTip"));
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnApply
            // 
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.toolTip.SetToolTip(this.btnApply, resources.GetString("btnApply.ToolTip"));
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnStartLogging
            // 
            resources.ApplyResources(this.btnStartLogging, "btnStartLogging");
            this.btnStartLogging.Name = "btnStartLogging";
            this.toolTip.SetToolTip(this.btnStartLogging, resources.GetString("btnStartLogging.ToolTip"));
            this.btnStartLogging.UseVisualStyleBackColor = true;
            this.btnStartLogging.Click += new System.EventHandler(this.btnStartLogging_Click);
            // 
            // btnStopLogging
            // 
            resources.ApplyResources(this.btnStopLogging, "btnStopLogging");
            this.btnStopLogging.Name = "btnStopLogging";
            this.toolTip.SetToolTip(this.btnStopLogging, resources.GetString("btnStopLogging.ToolTip"));
            this.btnStopLogging.UseVisualStyleBackColor = true;
            this.btnStopLogging.Click += new System.EventHandler(this.btnStopLogging_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.tabControl);
            this.panel1.Controls.Add(this.btnApply);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Name = "panel1";
            this.toolTip.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.toolTip.SetToolTip(this.tabControl, resources.GetString("tabControl.ToolTip"));
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.grpOutputRate);
            this.tabPage1.Controls.Add(this.grpSizeControl);
            this.tabPage1.Controls.Add(this.grpLogFileName);
            this.tabPage1.Controls.Add(this.btnStopLogging);
            this.tabPage1.Controls.Add(this.btnStartLogging);
            this.tabPage1.Controls.Add(this.btnSelectAll);
            this.tabPage1.Controls.Add(this.btnDeselectAll);
            this.tabPage1.Name = "tabPage1";
            this.toolTip.SetToolTip(this.tabPage1, resources.GetString("tabPage1.ToolTip"));
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.chkNMEAStrings);
            this.panel2.Controls.Add(this.chkHeaveData);
            this.panel2.Controls.Add(this.chkSensor2NavigationPerformance);
            this.panel2.Controls.Add(this.chkSensor1NavigationPerformance);
            this.panel2.Controls.Add(this.chkSensor2NavigationSolution);
            this.panel2.Controls.Add(this.chkSensor1NavigationSolution);
            this.panel2.Controls.Add(this.chkVersitionAndStatistic);
            this.panel2.Controls.Add(this.chkIinSolutionStatus);
            this.panel2.Controls.Add(this.chkGeneralStatusAndFaultDetectior);
            this.panel2.Controls.Add(this.chkPPSData);
            this.panel2.Controls.Add(this.chkPrimaryGNSSData);
            this.panel2.Controls.Add(this.chkNavigationSolution);
            this.panel2.Controls.Add(this.chkGPSData);
            this.panel2.Controls.Add(this.chkIMUData);
            this.panel2.Name = "panel2";
            this.toolTip.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip"));
            // 
            // chkNMEAStrings
            // 
            resources.ApplyResources(this.chkNMEAStrings, "chkNMEAStrings");
            this.chkNMEAStrings.Name = "chkNMEAStrings";
            this.toolTip.SetToolTip(this.chkNMEAStrings, resources.GetString("chkNMEAStrings.ToolTip"));
            this.chkNMEAStrings.UseVisualStyleBackColor = true;
            // 
            // chkHeaveData
            // 
            resources.ApplyResources(this.chkHeaveData, "chkHeaveData");
            this.chkHeaveData.Name = "chkHeaveData";
            this.toolTip.SetToolTip(this.chkHeaveData, resources.GetString("chkHeaveData.ToolTip"));
            this.chkHeaveData.UseVisualStyleBackColor = true;
            // 
            // chkSensor2NavigationPerformance
            // 
            resources.ApplyResources(this.chkSensor2NavigationPerformance, "chkSensor2NavigationPerformance");
            this.chkSensor2NavigationPerformance.Name = "chkSensor2NavigationPerformance";
            this.toolTip.SetToolTip(this.chkSensor2NavigationPerformance, resources.GetString("chkSensor2NavigationPerformance.ToolTip"));
            this.chkSensor2NavigationPerformance.UseVisualStyleBackColor = true;
            // 
            // chkSensor1NavigationPerformance
            // 
            resources.ApplyResources(this.chkSensor1NavigationPerformance, "chkSensor1NavigationPerformance");
            this.chkSensor1NavigationPerformance.Name = "chkSensor1NavigationPerformance";
            this.toolTip.SetToolTip(this.chkSensor1NavigationPerformance, resources.GetString("chkSensor1NavigationPerformance.ToolTip"));
            this.chkSensor1NavigationPerformance.UseVisualStyleBackColor = true;
            // 
            // chkSensor2NavigationSolution
            // 
            resources.ApplyResources(this.chkSensor2NavigationSolution, "chkSensor2NavigationSolution");
            this.chkSensor2NavigationSolution.Name = "chkSensor2NavigationSolution";
            this.toolTip.SetToolTip(this.chkSensor2NavigationSolution, resources.GetString("chkSensor2NavigationSolution.ToolTip"));
            this.chkSensor2NavigationSolution.UseVisualStyleBackColor = true;
            // 
            // chkSensor1NavigationSolution
            // 
            resources.ApplyResources(this.chkSensor1NavigationSolution, "chkSensor1NavigationSolution");
            this.chkSensor1NavigationSolution.Name = "chkSensor1NavigationSolution";
            this.toolTip.SetToolTip(this.chkSensor1NavigationSolution, resources.GetString("chkSensor1NavigationSolution.ToolTip"));
            this.chkSensor1NavigationSolution.UseVisualStyleBackColor = true;
            // 
            // chkVersitionAndStatistic
            // 
            resources.ApplyResources(this.chkVersitionAndStatistic, "chkVersitionAndStatistic");
            this.chkVersitionAndStatistic.Name = "chkVersitionAndStatistic";
            this.toolTip.SetToolTip(this.chkVersitionAndStatistic, resources.GetString("chkVersitionAndStatistic.ToolTip"));
            this.chkVersitionAndStatistic.UseVisualStyleBackColor = true;
            // 
            // chkIinSolutionStatus
            // 
            resources.ApplyResources(this.chkIinSolutionStatus, "chkIinSolutionStatus");
            this.chkIinSolutionStatus.Name = "chkIinSolutionStatus";
            this.toolTip.SetToolTip(this.chkIinSolutionStatus, resources.GetString("chkIinSolutionStatus.ToolTip"));
            this.chkIinSolutionStatus.UseVisualStyleBackColor = true;
            // 
            // chkGeneralStatusAndFaultDetectior
            // 
            resources.ApplyResources(this.chkGeneralStatusAndFaultDetectior, "chkGeneralStatusAndFaultDetectior");
            this.chkGeneralStatusAndFaultDetectior.Name = "chkGeneralStatusAndFaultDetectior";
            this.toolTip.SetToolTip(this.chkGeneralStatusAndFaultDetectior, resources.GetString("chkGeneralStatusAndFaultDetectior.ToolTip"));
            this.chkGeneralStatusAndFaultDetectior.UseVisualStyleBackColor = true;
            // 
            // chkPPSData
            // 
            resources.ApplyResources(this.chkPPSData, "chkPPSData");
            this.chkPPSData.Name = "chkPPSData";
            this.toolTip.SetToolTip(this.chkPPSData, resources.GetString("chkPPSData.ToolTip"));
            this.chkPPSData.UseVisualStyleBackColor = true;
            // 
            // chkPrimaryGNSSData
            // 
            resources.ApplyResources(this.chkPrimaryGNSSData, "chkPrimaryGNSSData");
            this.chkPrimaryGNSSData.Name = "chkPrimaryGNSSData";
            this.toolTip.SetToolTip(this.chkPrimaryGNSSData, resources.GetString("chkPrimaryGNSSData.ToolTip"));
            this.chkPrimaryGNSSData.UseVisualStyleBackColor = true;
            // 
            // chkNavigationSolution
            // 
            resources.ApplyResources(this.chkNavigationSolution, "chkNavigationSolution");
            this.chkNavigationSolution.Name = "chkNavigationSolution";
            this.toolTip.SetToolTip(this.chkNavigationSolution, resources.GetString("chkNavigationSolution.ToolTip"));
            this.chkNavigationSolution.UseVisualStyleBackColor = true;
            // 
            // chkGPSData
            // 
            resources.ApplyResources(this.chkGPSData, "chkGPSData");
            this.chkGPSData.Name = "chkGPSData";
            this.toolTip.SetToolTip(this.chkGPSData, resources.GetString("chkGPSData.ToolTip"));
            this.chkGPSData.UseVisualStyleBackColor = true;
            // 
            // chkIMUData
            // 
            resources.ApplyResources(this.chkIMUData, "chkIMUData");
            this.chkIMUData.Name = "chkIMUData";
            this.toolTip.SetToolTip(this.chkIMUData, resources.GetString("chkIMUData.ToolTip"));
            this.chkIMUData.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.grpLogFileName2);
            this.tabPage2.Controls.Add(this.grpSizeControl2);
            this.tabPage2.Controls.Add(this.grpOutputRate2);
            this.tabPage2.Controls.Add(this.btnDeselectAll2);
            this.tabPage2.Controls.Add(this.btnSelectAll2);
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Name = "tabPage2";
            this.toolTip.SetToolTip(this.tabPage2, resources.GetString("tabPage2.ToolTip"));
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grpLogFileName2
            // 
            resources.ApplyResources(this.grpLogFileName2, "grpLogFileName2");
            this.grpLogFileName2.Controls.Add(this.btnBrowser2);
            this.grpLogFileName2.Controls.Add(this.txtBrowser2);
            this.grpLogFileName2.Name = "grpLogFileName2";
            this.grpLogFileName2.TabStop = false;
            this.toolTip.SetToolTip(this.grpLogFileName2, resources.GetString("grpLogFileName2.ToolTip"));
            // 
            // btnBrowser2
            // 
            resources.ApplyResources(this.btnBrowser2, "btnBrowser2");
            this.btnBrowser2.Name = "btnBrowser2";
            this.toolTip.SetToolTip(this.btnBrowser2, resources.GetString("btnBrowser2.ToolTip"));
            this.btnBrowser2.UseVisualStyleBackColor = true;
            // 
            // txtBrowser2
            // 
            resources.ApplyResources(this.txtBrowser2, "txtBrowser2");
            this.txtBrowser2.Name = "txtBrowser2";
            this.toolTip.SetToolTip(this.txtBrowser2, resources.GetString("txtBrowser2.ToolTip"));
            // 
            // grpSizeControl2
            // 
            resources.ApplyResources(this.grpSizeControl2, "grpSizeControl2");
            this.grpSizeControl2.Controls.Add(this.rdoMaxSizeAt1282);
            this.grpSizeControl2.Controls.Add(this.rdoMaxSizeAt642);
            this.grpSizeControl2.Name = "grpSizeControl2";
            this.grpSizeControl2.TabStop = false;
            this.toolTip.SetToolTip(this.grpSizeControl2, resources.GetString("grpSizeControl2.ToolTip"));
            // 
            // rdoMaxSizeAt1282
            // 
            resources.ApplyResources(this.rdoMaxSizeAt1282, "rdoMaxSizeAt1282");
            this.rdoMaxSizeAt1282.Name = "rdoMaxSizeAt1282";
            this.toolTip.SetToolTip(this.rdoMaxSizeAt1282, resources.GetString("rdoMaxSizeAt1282.ToolTip"));
            this.rdoMaxSizeAt1282.UseVisualStyleBackColor = true;
            // 
            // rdoMaxSizeAt642
            // 
            resources.ApplyResources(this.rdoMaxSizeAt642, "rdoMaxSizeAt642");
            this.rdoMaxSizeAt642.Checked = true;
            this.rdoMaxSizeAt642.Name = "rdoMaxSizeAt642";
            this.rdoMaxSizeAt642.TabStop = true;
            this.toolTip.SetToolTip(this.rdoMaxSizeAt642, resources.GetString("rdoMaxSizeAt642.ToolTip"));
            this.rdoMaxSizeAt642.UseVisualStyleBackColor = true;
            // 
            // grpOutputRate2
            // 
            resources.ApplyResources(this.grpOutputRate2, "grpOutputRate2");
            this.grpOutputRate2.Controls.Add(this.cboOutputRate2);
            this.grpOutputRate2.Name = "grpOutputRate2";
            this.grpOutputRate2.TabStop = false;
            this.toolTip.SetToolTip(this.grpOutputRate2, resources.GetString("grpOutputRate2.ToolTip"));
            // 
            // cboOutputRate2
            // 
            resources.ApplyResources(this.cboOutputRate2, "cboOutputRate2");
            this.cboOutputRate2.FormattingEnabled = true;
            this.cboOutputRate2.Items.AddRange(new object[] {
            resources.GetString("cboOutputRate2.Items"),
            resources.GetString("cboOutputRate2.Items1"),
            resources.GetString("cboOutputRate2.Items2"),
            resources.GetString("cboOutputRate2.Items3"),
            resources.GetString("cboOutputRate2.Items4"),
            resources.GetString("cboOutputRate2.Items5"),
            resources.GetString("cboOutputRate2.Items6"),
            resources.GetString("cboOutputRate2.Items7")});
            this.cboOutputRate2.Name = "cboOutputRate2";
            this.toolTip.SetToolTip(this.cboOutputRate2, resources.GetString("cboOutputRate2.ToolTip"));
            // 
            // btnDeselectAll2
            // 
            resources.ApplyResources(this.btnDeselectAll2, "btnDeselectAll2");
            this.btnDeselectAll2.Name = "btnDeselectAll2";
            this.toolTip.SetToolTip(this.btnDeselectAll2, resources.GetString("btnDeselectAll2.ToolTip"));
            this.btnDeselectAll2.UseVisualStyleBackColor = true;
            this.btnDeselectAll2.Click += new System.EventHandler(this.btnDeselectAll2_Click);
            // 
            // btnSelectAll2
            // 
            resources.ApplyResources(this.btnSelectAll2, "btnSelectAll2");
            this.btnSelectAll2.Name = "btnSelectAll2";
            this.toolTip.SetToolTip(this.btnSelectAll2, resources.GetString("btnSelectAll2.ToolTip"));
            this.btnSelectAll2.UseVisualStyleBackColor = true;
            this.btnSelectAll2.Click += new System.EventHandler(this.btnSelectAll2_Click);
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.chkPrimaryGNSSData2);
            this.panel3.Controls.Add(this.chkNMEAStrings2);
            this.panel3.Controls.Add(this.chkHeaveData2);
            this.panel3.Controls.Add(this.chkGeneralStatusAndFaultDetectior2);
            this.panel3.Controls.Add(this.chkPPSData2);
            this.panel3.Controls.Add(this.chkIinSolutionStatus2);
            this.panel3.Controls.Add(this.chkNavigationSolution2);
            this.panel3.Controls.Add(this.chkSensor2NavigationPerformance2);
            this.panel3.Controls.Add(this.chkSensor1NavigationPerformance2);
            this.panel3.Controls.Add(this.chkSensor2NavigationSolution2);
            this.panel3.Controls.Add(this.chkSensor1NavigationSolution2);
            this.panel3.Controls.Add(this.chkVersitionAndStatistic2);
            this.panel3.Controls.Add(this.chkGPSData2);
            this.panel3.Controls.Add(this.chkIMUData2);
            this.panel3.Name = "panel3";
            this.toolTip.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip"));
            // 
            // chkPrimaryGNSSData2
            // 
            resources.ApplyResources(this.chkPrimaryGNSSData2, "chkPrimaryGNSSData2");
            this.chkPrimaryGNSSData2.Name = "chkPrimaryGNSSData2";
            this.toolTip.SetToolTip(this.chkPrimaryGNSSData2, resources.GetString("chkPrimaryGNSSData2.ToolTip"));
            this.chkPrimaryGNSSData2.UseVisualStyleBackColor = true;
            // 
            // chkNMEAStrings2
            // 
            resources.ApplyResources(this.chkNMEAStrings2, "chkNMEAStrings2");
            this.chkNMEAStrings2.BackColor = System.Drawing.Color.Transparent;
            this.chkNMEAStrings2.Name = "chkNMEAStrings2";
            this.toolTip.SetToolTip(this.chkNMEAStrings2, resources.GetString("chkNMEAStrings2.ToolTip"));
            this.chkNMEAStrings2.UseVisualStyleBackColor = false;
            // 
            // chkHeaveData2
            // 
            resources.ApplyResources(this.chkHeaveData2, "chkHeaveData2");
            this.chkHeaveData2.Name = "chkHeaveData2";
            this.toolTip.SetToolTip(this.chkHeaveData2, resources.GetString("chkHeaveData2.ToolTip"));
            this.chkHeaveData2.UseVisualStyleBackColor = true;
            // 
            // chkGeneralStatusAndFaultDetectior2
            // 
            resources.ApplyResources(this.chkGeneralStatusAndFaultDetectior2, "chkGeneralStatusAndFaultDetectior2");
            this.chkGeneralStatusAndFaultDetectior2.Name = "chkGeneralStatusAndFaultDetectior2";
            this.toolTip.SetToolTip(this.chkGeneralStatusAndFaultDetectior2, resources.GetString("chkGeneralStatusAndFaultDetectior2.ToolTip"));
            this.chkGeneralStatusAndFaultDetectior2.UseVisualStyleBackColor = true;
            // 
            // chkPPSData2
            // 
            resources.ApplyResources(this.chkPPSData2, "chkPPSData2");
            this.chkPPSData2.Name = "chkPPSData2";
            this.toolTip.SetToolTip(this.chkPPSData2, resources.GetString("chkPPSData2.ToolTip"));
            this.chkPPSData2.UseVisualStyleBackColor = true;
            // 
            // chkIinSolutionStatus2
            // 
            resources.ApplyResources(this.chkIinSolutionStatus2, "chkIinSolutionStatus2");
            this.chkIinSolutionStatus2.Name = "chkIinSolutionStatus2";
            this.toolTip.SetToolTip(this.chkIinSolutionStatus2, resources.GetString("chkIinSolutionStatus2.ToolTip"));
            this.chkIinSolutionStatus2.UseVisualStyleBackColor = true;
            // 
            // chkNavigationSolution2
            // 
            resources.ApplyResources(this.chkNavigationSolution2, "chkNavigationSolution2");
            this.chkNavigationSolution2.Name = "chkNavigationSolution2";
            this.toolTip.SetToolTip(this.chkNavigationSolution2, resources.GetString("chkNavigationSolution2.ToolTip"));
            this.chkNavigationSolution2.UseVisualStyleBackColor = true;
            // 
            // chkSensor2NavigationPerformance2
            // 
            resources.ApplyResources(this.chkSensor2NavigationPerformance2, "chkSensor2NavigationPerformance2");
            this.chkSensor2NavigationPerformance2.Name = "chkSensor2NavigationPerformance2";
            this.toolTip.SetToolTip(this.chkSensor2NavigationPerformance2, resources.GetString("chkSensor2NavigationPerformance2.ToolTip"));
            this.chkSensor2NavigationPerformance2.UseVisualStyleBackColor = true;
            // 
            // chkSensor1NavigationPerformance2
            // 
            resources.ApplyResources(this.chkSensor1NavigationPerformance2, "chkSensor1NavigationPerformance2");
            this.chkSensor1NavigationPerformance2.Name = "chkSensor1NavigationPerformance2";
            this.toolTip.SetToolTip(this.chkSensor1NavigationPerformance2, resources.GetString("chkSensor1NavigationPerformance2.ToolTip"));
            this.chkSensor1NavigationPerformance2.UseVisualStyleBackColor = true;
            // 
            // chkSensor2NavigationSolution2
            // 
            resources.ApplyResources(this.chkSensor2NavigationSolution2, "chkSensor2NavigationSolution2");
            this.chkSensor2NavigationSolution2.Name = "chkSensor2NavigationSolution2";
            this.toolTip.SetToolTip(this.chkSensor2NavigationSolution2, resources.GetString("chkSensor2NavigationSolution2.ToolTip"));
            this.chkSensor2NavigationSolution2.UseVisualStyleBackColor = true;
            // 
            // chkSensor1NavigationSolution2
            // 
            resources.ApplyResources(this.chkSensor1NavigationSolution2, "chkSensor1NavigationSolution2");
            this.chkSensor1NavigationSolution2.Name = "chkSensor1NavigationSolution2";
            this.toolTip.SetToolTip(this.chkSensor1NavigationSolution2, resources.GetString("chkSensor1NavigationSolution2.ToolTip"));
            this.chkSensor1NavigationSolution2.UseVisualStyleBackColor = true;
            // 
            // chkVersitionAndStatistic2
            // 
            resources.ApplyResources(this.chkVersitionAndStatistic2, "chkVersitionAndStatistic2");
            this.chkVersitionAndStatistic2.Name = "chkVersitionAndStatistic2";
            this.toolTip.SetToolTip(this.chkVersitionAndStatistic2, resources.GetString("chkVersitionAndStatistic2.ToolTip"));
            this.chkVersitionAndStatistic2.UseVisualStyleBackColor = true;
            // 
            // chkGPSData2
            // 
            resources.ApplyResources(this.chkGPSData2, "chkGPSData2");
            this.chkGPSData2.Name = "chkGPSData2";
            this.toolTip.SetToolTip(this.chkGPSData2, resources.GetString("chkGPSData2.ToolTip"));
            this.chkGPSData2.UseVisualStyleBackColor = true;
            // 
            // chkIMUData2
            // 
            resources.ApplyResources(this.chkIMUData2, "chkIMUData2");
            this.chkIMUData2.Name = "chkIMUData2";
            this.toolTip.SetToolTip(this.chkIMUData2, resources.GetString("chkIMUData2.ToolTip"));
            this.chkIMUData2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.gbInternetProtocol);
            this.tabPage3.Controls.Add(this.grpOutputRate3);
            this.tabPage3.Controls.Add(this.grpSizeControl3);
            this.tabPage3.Controls.Add(this.btnSelectAll3);
            this.tabPage3.Controls.Add(this.btnDeselectAll3);
            this.tabPage3.Controls.Add(this.panel4);
            this.tabPage3.Controls.Add(this.gbIPAddress);
            this.tabPage3.Controls.Add(this.gbExPort);
            this.tabPage3.Name = "tabPage3";
            this.toolTip.SetToolTip(this.tabPage3, resources.GetString("tabPage3.ToolTip"));
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // gbInternetProtocol
            // 
            resources.ApplyResources(this.gbInternetProtocol, "gbInternetProtocol");
            this.gbInternetProtocol.Controls.Add(this.rdoUdpBroadcast);
            this.gbInternetProtocol.Controls.Add(this.rdoUdpUnicast);
            this.gbInternetProtocol.Controls.Add(this.rdoTcp);
            this.gbInternetProtocol.Name = "gbInternetProtocol";
            this.gbInternetProtocol.TabStop = false;
            this.toolTip.SetToolTip(this.gbInternetProtocol, resources.GetString("gbInternetProtocol.ToolTip"));
            // 
            // rdoUdpBroadcast
            // 
            resources.ApplyResources(this.rdoUdpBroadcast, "rdoUdpBroadcast");
            this.rdoUdpBroadcast.Checked = true;
            this.rdoUdpBroadcast.Name = "rdoUdpBroadcast";
            this.rdoUdpBroadcast.TabStop = true;
            this.toolTip.SetToolTip(this.rdoUdpBroadcast, resources.GetString("rdoUdpBroadcast.ToolTip"));
            this.rdoUdpBroadcast.UseVisualStyleBackColor = true;
            // 
            // rdoUdpUnicast
            // 
            resources.ApplyResources(this.rdoUdpUnicast, "rdoUdpUnicast");
            this.rdoUdpUnicast.Name = "rdoUdpUnicast";
            this.toolTip.SetToolTip(this.rdoUdpUnicast, resources.GetString("rdoUdpUnicast.ToolTip"));
            this.rdoUdpUnicast.UseVisualStyleBackColor = true;
            // 
            // rdoTcp
            // 
            resources.ApplyResources(this.rdoTcp, "rdoTcp");
            this.rdoTcp.Name = "rdoTcp";
            this.toolTip.SetToolTip(this.rdoTcp, resources.GetString("rdoTcp.ToolTip"));
            this.rdoTcp.UseVisualStyleBackColor = true;
            // 
            // grpOutputRate3
            // 
            resources.ApplyResources(this.grpOutputRate3, "grpOutputRate3");
            this.grpOutputRate3.Controls.Add(this.cboOutputRate3);
            this.grpOutputRate3.Name = "grpOutputRate3";
            this.grpOutputRate3.TabStop = false;
            this.toolTip.SetToolTip(this.grpOutputRate3, resources.GetString("grpOutputRate3.ToolTip"));
            // 
            // cboOutputRate3
            // 
            resources.ApplyResources(this.cboOutputRate3, "cboOutputRate3");
            this.cboOutputRate3.FormattingEnabled = true;
            this.cboOutputRate3.Items.AddRange(new object[] {
            resources.GetString("cboOutputRate3.Items"),
            resources.GetString("cboOutputRate3.Items1"),
            resources.GetString("cboOutputRate3.Items2"),
            resources.GetString("cboOutputRate3.Items3"),
            resources.GetString("cboOutputRate3.Items4"),
            resources.GetString("cboOutputRate3.Items5"),
            resources.GetString("cboOutputRate3.Items6"),
            resources.GetString("cboOutputRate3.Items7")});
            this.cboOutputRate3.Name = "cboOutputRate3";
            this.toolTip.SetToolTip(this.cboOutputRate3, resources.GetString("cboOutputRate3.ToolTip"));
            // 
            // grpSizeControl3
            // 
            resources.ApplyResources(this.grpSizeControl3, "grpSizeControl3");
            this.grpSizeControl3.Controls.Add(this.rdoMaxSizeAt1283);
            this.grpSizeControl3.Controls.Add(this.rdoMaxSizeAt643);
            this.grpSizeControl3.Name = "grpSizeControl3";
            this.grpSizeControl3.TabStop = false;
            this.toolTip.SetToolTip(this.grpSizeControl3, resources.GetString("grpSizeControl3.ToolTip"));
            // 
            // rdoMaxSizeAt1283
            // 
            resources.ApplyResources(this.rdoMaxSizeAt1283, "rdoMaxSizeAt1283");
            this.rdoMaxSizeAt1283.Name = "rdoMaxSizeAt1283";
            this.toolTip.SetToolTip(this.rdoMaxSizeAt1283, resources.GetString("rdoMaxSizeAt1283.ToolTip"));
            this.rdoMaxSizeAt1283.UseVisualStyleBackColor = true;
            // 
            // rdoMaxSizeAt643
            // 
            resources.ApplyResources(this.rdoMaxSizeAt643, "rdoMaxSizeAt643");
            this.rdoMaxSizeAt643.Checked = true;
            this.rdoMaxSizeAt643.Name = "rdoMaxSizeAt643";
            this.rdoMaxSizeAt643.TabStop = true;
            this.toolTip.SetToolTip(this.rdoMaxSizeAt643, resources.GetString("rdoMaxSizeAt643.ToolTip"));
            this.rdoMaxSizeAt643.UseVisualStyleBackColor = true;
            // 
            // btnSelectAll3
            // 
            resources.ApplyResources(this.btnSelectAll3, "btnSelectAll3");
            this.btnSelectAll3.Name = "btnSelectAll3";
            this.toolTip.SetToolTip(this.btnSelectAll3, resources.GetString("btnSelectAll3.ToolTip"));
            this.btnSelectAll3.UseVisualStyleBackColor = true;
            this.btnSelectAll3.Click += new System.EventHandler(this.btnSelectAll3_Click);
            // 
            // btnDeselectAll3
            // 
            resources.ApplyResources(this.btnDeselectAll3, "btnDeselectAll3");
            this.btnDeselectAll3.Name = "btnDeselectAll3";
            this.toolTip.SetToolTip(this.btnDeselectAll3, resources.GetString("btnDeselectAll3.ToolTip"));
            this.btnDeselectAll3.UseVisualStyleBackColor = true;
            this.btnDeselectAll3.Click += new System.EventHandler(this.btnDeselectAll3_Click);
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.chkNMEAStrings3);
            this.panel4.Controls.Add(this.chkHeaveData3);
            this.panel4.Controls.Add(this.chkSensor2NavigationPerformance3);
            this.panel4.Controls.Add(this.chkSensor1NavigationPerformance3);
            this.panel4.Controls.Add(this.chkSensor2NavigationSolution3);
            this.panel4.Controls.Add(this.chkSensor1NavigationSolution3);
            this.panel4.Controls.Add(this.chkVersitionAndStatistic3);
            this.panel4.Controls.Add(this.chkIinSolutionStatus3);
            this.panel4.Controls.Add(this.chkGeneralStatusAndFaultDetectior3);
            this.panel4.Controls.Add(this.chkPPSData3);
            this.panel4.Controls.Add(this.chkPrimaryGNSSData3);
            this.panel4.Controls.Add(this.chkNavigationSolution3);
            this.panel4.Controls.Add(this.chkGPSData3);
            this.panel4.Controls.Add(this.chkIMUData3);
            this.panel4.Name = "panel4";
            this.toolTip.SetToolTip(this.panel4, resources.GetString("panel4.ToolTip"));
            // 
            // chkNMEAStrings3
            // 
            resources.ApplyResources(this.chkNMEAStrings3, "chkNMEAStrings3");
            this.chkNMEAStrings3.Name = "chkNMEAStrings3";
            this.toolTip.SetToolTip(this.chkNMEAStrings3, resources.GetString("chkNMEAStrings3.ToolTip"));
            this.chkNMEAStrings3.UseVisualStyleBackColor = true;
            // 
            // chkHeaveData3
            // 
            resources.ApplyResources(this.chkHeaveData3, "chkHeaveData3");
            this.chkHeaveData3.Name = "chkHeaveData3";
            this.toolTip.SetToolTip(this.chkHeaveData3, resources.GetString("chkHeaveData3.ToolTip"));
            this.chkHeaveData3.UseVisualStyleBackColor = true;
            // 
            // chkSensor2NavigationPerformance3
            // 
            resources.ApplyResources(this.chkSensor2NavigationPerformance3, "chkSensor2NavigationPerformance3");
            this.chkSensor2NavigationPerformance3.Name = "chkSensor2NavigationPerformance3";
            this.toolTip.SetToolTip(this.chkSensor2NavigationPerformance3, resources.GetString("chkSensor2NavigationPerformance3.ToolTip"));
            this.chkSensor2NavigationPerformance3.UseVisualStyleBackColor = true;
            // 
            // chkSensor1NavigationPerformance3
            // 
            resources.ApplyResources(this.chkSensor1NavigationPerformance3, "chkSensor1NavigationPerformance3");
            this.chkSensor1NavigationPerformance3.Name = "chkSensor1NavigationPerformance3";
            this.toolTip.SetToolTip(this.chkSensor1NavigationPerformance3, resources.GetString("chkSensor1NavigationPerformance3.ToolTip"));
            this.chkSensor1NavigationPerformance3.UseVisualStyleBackColor = true;
            // 
            // chkSensor2NavigationSolution3
            // 
            resources.ApplyResources(this.chkSensor2NavigationSolution3, "chkSensor2NavigationSolution3");
            this.chkSensor2NavigationSolution3.Name = "chkSensor2NavigationSolution3";
            this.toolTip.SetToolTip(this.chkSensor2NavigationSolution3, resources.GetString("chkSensor2NavigationSolution3.ToolTip"));
            this.chkSensor2NavigationSolution3.UseVisualStyleBackColor = true;
            // 
            // chkSensor1NavigationSolution3
            // 
            resources.ApplyResources(this.chkSensor1NavigationSolution3, "chkSensor1NavigationSolution3");
            this.chkSensor1NavigationSolution3.Name = "chkSensor1NavigationSolution3";
            this.toolTip.SetToolTip(this.chkSensor1NavigationSolution3, resources.GetString("chkSensor1NavigationSolution3.ToolTip"));
            this.chkSensor1NavigationSolution3.UseVisualStyleBackColor = true;
            // 
            // chkVersitionAndStatistic3
            // 
            resources.ApplyResources(this.chkVersitionAndStatistic3, "chkVersitionAndStatistic3");
            this.chkVersitionAndStatistic3.Name = "chkVersitionAndStatistic3";
            this.toolTip.SetToolTip(this.chkVersitionAndStatistic3, resources.GetString("chkVersitionAndStatistic3.ToolTip"));
            this.chkVersitionAndStatistic3.UseVisualStyleBackColor = true;
            // 
            // chkIinSolutionStatus3
            // 
            resources.ApplyResources(this.chkIinSolutionStatus3, "chkIinSolutionStatus3");
            this.chkIinSolutionStatus3.Name = "chkIinSolutionStatus3";
            this.toolTip.SetToolTip(this.chkIinSolutionStatus3, resources.GetString("chkIinSolutionStatus3.ToolTip"));
            this.chkIinSolutionStatus3.UseVisualStyleBackColor = true;
            // 
            // chkGeneralStatusAndFaultDetectior3
            // 
            resources.ApplyResources(this.chkGeneralStatusAndFaultDetectior3, "chkGeneralStatusAndFaultDetectior3");
            this.chkGeneralStatusAndFaultDetectior3.Name = "chkGeneralStatusAndFaultDetectior3";
            this.toolTip.SetToolTip(this.chkGeneralStatusAndFaultDetectior3, resources.GetString("chkGeneralStatusAndFaultDetectior3.ToolTip"));
            this.chkGeneralStatusAndFaultDetectior3.UseVisualStyleBackColor = true;
            // 
            // chkPPSData3
            // 
            resources.ApplyResources(this.chkPPSData3, "chkPPSData3");
            this.chkPPSData3.Name = "chkPPSData3";
            this.toolTip.SetToolTip(this.chkPPSData3, resources.GetString("chkPPSData3.ToolTip"));
            this.chkPPSData3.UseVisualStyleBackColor = true;
            // 
            // chkPrimaryGNSSData3
            // 
            resources.ApplyResources(this.chkPrimaryGNSSData3, "chkPrimaryGNSSData3");
            this.chkPrimaryGNSSData3.Name = "chkPrimaryGNSSData3";
            this.toolTip.SetToolTip(this.chkPrimaryGNSSData3, resources.GetString("chkPrimaryGNSSData3.ToolTip"));
            this.chkPrimaryGNSSData3.UseVisualStyleBackColor = true;
            // 
            // chkNavigationSolution3
            // 
            resources.ApplyResources(this.chkNavigationSolution3, "chkNavigationSolution3");
            this.chkNavigationSolution3.Name = "chkNavigationSolution3";
            this.toolTip.SetToolTip(this.chkNavigationSolution3, resources.GetString("chkNavigationSolution3.ToolTip"));
            this.chkNavigationSolution3.UseVisualStyleBackColor = true;
            // 
            // chkGPSData3
            // 
            resources.ApplyResources(this.chkGPSData3, "chkGPSData3");
            this.chkGPSData3.Name = "chkGPSData3";
            this.toolTip.SetToolTip(this.chkGPSData3, resources.GetString("chkGPSData3.ToolTip"));
            this.chkGPSData3.UseVisualStyleBackColor = true;
            // 
            // chkIMUData3
            // 
            resources.ApplyResources(this.chkIMUData3, "chkIMUData3");
            this.chkIMUData3.Name = "chkIMUData3";
            this.toolTip.SetToolTip(this.chkIMUData3, resources.GetString("chkIMUData3.ToolTip"));
            this.chkIMUData3.UseVisualStyleBackColor = true;
            // 
            // gbIPAddress
            // 
            resources.ApplyResources(this.gbIPAddress, "gbIPAddress");
            this.gbIPAddress.Name = "gbIPAddress";
            this.gbIPAddress.TabStop = false;
            this.toolTip.SetToolTip(this.gbIPAddress, resources.GetString("gbIPAddress.ToolTip"));
            // 
            // gbExPort
            // 
            resources.ApplyResources(this.gbExPort, "gbExPort");
            this.gbExPort.Controls.Add(this.tbExtraPort);
            this.gbExPort.Name = "gbExPort";
            this.gbExPort.TabStop = false;
            this.toolTip.SetToolTip(this.gbExPort, resources.GetString("gbExPort.ToolTip"));
            // 
            // tbExtraPort
            // 
            resources.ApplyResources(this.tbExtraPort, "tbExtraPort");
            this.tbExtraPort.Name = "tbExtraPort";
            this.toolTip.SetToolTip(this.tbExtraPort, resources.GetString("tbExtraPort.ToolTip"));
            // 
            // Ethernet_Logging_Control
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Ethernet_Logging_Control";
            this.ShowIcon = false;
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.Ethernet_Logging_Control_Load);
            this.grpOutputRate.ResumeLayout(false);
            this.grpLogFileName.ResumeLayout(false);
            this.grpLogFileName.PerformLayout();
            this.grpSizeControl.ResumeLayout(false);
            this.grpSizeControl.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.grpLogFileName2.ResumeLayout(false);
            this.grpLogFileName2.PerformLayout();
            this.grpSizeControl2.ResumeLayout(false);
            this.grpSizeControl2.PerformLayout();
            this.grpOutputRate2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.gbInternetProtocol.ResumeLayout(false);
            this.gbInternetProtocol.PerformLayout();
            this.grpOutputRate3.ResumeLayout(false);
            this.grpSizeControl3.ResumeLayout(false);
            this.grpSizeControl3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.gbExPort.ResumeLayout(false);
            this.gbExPort.PerformLayout();
            this.ResumeLayout(false);

        }



        #endregion

        private System.Windows.Forms.GroupBox grpOutputRate;
        private System.Windows.Forms.ComboBox cboOutputRate;
        private System.Windows.Forms.GroupBox grpLogFileName;
        private System.Windows.Forms.Button btnBrowser;
        private System.Windows.Forms.TextBox txtBrowser;
        private System.Windows.Forms.GroupBox grpSizeControl;
        private System.Windows.Forms.RadioButton rdoMaxSizeAt128;
        private System.Windows.Forms.RadioButton rdoMaxSizeAt64;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnDeselectAll;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnStartLogging;
        private System.Windows.Forms.Button btnStopLogging;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip toolTip;
        
        private System.Windows.Forms.GroupBox gbExPort;
        private System.Windows.Forms.TextBox tbExtraPort;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chkNMEAStrings;
        private System.Windows.Forms.CheckBox chkHeaveData;
        private System.Windows.Forms.CheckBox chkSensor2NavigationPerformance;
        private System.Windows.Forms.CheckBox chkSensor1NavigationPerformance;
        private System.Windows.Forms.CheckBox chkSensor1NavigationSolution;
        private System.Windows.Forms.CheckBox chkVersitionAndStatistic;
        private System.Windows.Forms.CheckBox chkIinSolutionStatus;
        private System.Windows.Forms.CheckBox chkGeneralStatusAndFaultDetectior;
        private System.Windows.Forms.CheckBox chkPPSData;
        private System.Windows.Forms.CheckBox chkPrimaryGNSSData;
        private System.Windows.Forms.CheckBox chkNavigationSolution;
        private System.Windows.Forms.CheckBox chkGPSData;
        private System.Windows.Forms.CheckBox chkIMUData;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox chkIMUData2;
        private System.Windows.Forms.CheckBox chkSensor2NavigationSolution2;
        private System.Windows.Forms.CheckBox chkSensor1NavigationSolution2;
        private System.Windows.Forms.CheckBox chkVersitionAndStatistic2;
        private System.Windows.Forms.CheckBox chkGPSData2;
        private System.Windows.Forms.CheckBox chkNMEAStrings2;
        private System.Windows.Forms.CheckBox chkHeaveData2;
        private System.Windows.Forms.CheckBox chkGeneralStatusAndFaultDetectior2;
        private System.Windows.Forms.CheckBox chkPPSData2;
        private System.Windows.Forms.CheckBox chkIinSolutionStatus2;
        private System.Windows.Forms.CheckBox chkNavigationSolution2;
        private System.Windows.Forms.CheckBox chkSensor2NavigationPerformance2;
        private System.Windows.Forms.CheckBox chkSensor1NavigationPerformance2;

        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.CheckBox chkPrimaryGNSSData2;
        
        private System.Windows.Forms.GroupBox gbIPAddress;
        
        
       
        private System.Windows.Forms.Button btnDeselectAll2;
        private System.Windows.Forms.Button btnSelectAll2;
        private System.Windows.Forms.TabPage tabPage3;
        
        private System.Windows.Forms.GroupBox grpLogFileName2;
        private System.Windows.Forms.GroupBox grpSizeControl2;
        private System.Windows.Forms.GroupBox grpOutputRate2;
        private System.Windows.Forms.ComboBox cboOutputRate2;
        private System.Windows.Forms.RadioButton rdoMaxSizeAt1282;
        private System.Windows.Forms.RadioButton rdoMaxSizeAt642;
        private System.Windows.Forms.TextBox txtBrowser2;
        private System.Windows.Forms.Button btnBrowser2;
        private System.Windows.Forms.CheckBox chkSensor2NavigationSolution;
        
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox chkNMEAStrings3;
        private System.Windows.Forms.CheckBox chkHeaveData3;
        private System.Windows.Forms.CheckBox chkSensor2NavigationPerformance3;
        private System.Windows.Forms.CheckBox chkSensor1NavigationPerformance3;
        private System.Windows.Forms.CheckBox chkSensor2NavigationSolution3;
        private System.Windows.Forms.CheckBox chkSensor1NavigationSolution3;
        private System.Windows.Forms.CheckBox chkVersitionAndStatistic3;
        private System.Windows.Forms.CheckBox chkIinSolutionStatus3;
        private System.Windows.Forms.CheckBox chkGeneralStatusAndFaultDetectior3;
        private System.Windows.Forms.CheckBox chkPPSData3;
        private System.Windows.Forms.CheckBox chkPrimaryGNSSData3;
        private System.Windows.Forms.CheckBox chkNavigationSolution3;
        private System.Windows.Forms.CheckBox chkGPSData3;
        private System.Windows.Forms.CheckBox chkIMUData3;
        private System.Windows.Forms.GroupBox grpOutputRate3;
        private System.Windows.Forms.ComboBox cboOutputRate3;
        private System.Windows.Forms.GroupBox grpSizeControl3;
        private System.Windows.Forms.RadioButton rdoMaxSizeAt1283;
        private System.Windows.Forms.RadioButton rdoMaxSizeAt643;
        private System.Windows.Forms.Button btnSelectAll3;
        private System.Windows.Forms.Button btnDeselectAll3;
        private System.Windows.Forms.GroupBox gbInternetProtocol;
        private System.Windows.Forms.RadioButton rdoUdpBroadcast;
        private System.Windows.Forms.RadioButton rdoUdpUnicast;
        private System.Windows.Forms.RadioButton rdoTcp;
        
        
        



    }
}

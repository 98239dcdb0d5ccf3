using bravaDor.Properties;
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace bravaDor
{
    partial class bravaDorForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bravaDorForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.filesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.savePOSConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLoadConfigFromPOS = new System.Windows.Forms.ToolStripMenuItem();
            this.tssLoadPosConfigFromPOS = new System.Windows.Forms.ToolStripSeparator();
            this.exitAltF4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inputOutputPortsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.heaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PPSOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generalDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNtrip = new System.Windows.Forms.ToolStripMenuItem();
            this.sBASSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.installationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leverArmsMountingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GNSSReceiverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GAMSParamSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tagsMultipathAutoStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userAccuracyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.POSIPAddressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.statusSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trmiReset = new System.Windows.Forms.ToolStripMenuItem();
            this.loggingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ethernetLoggingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uSBLoggingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extraNetworkPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.messageLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GNSSDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.heavePlotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.positionPlotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.statisticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.switchToChineseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbLog = new System.Windows.Forms.ToolStripButton();
            this.tsbDisconnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStandBy = new System.Windows.Forms.ToolStripButton();
            this.tsbNavigate = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsCbxDisconnect = new System.Windows.Forms.ToolStripButton();
            this.tsCbxConnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsCbxIPAddress = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNtrip = new System.Windows.Forms.ToolStripButton();
            this.tspbNtrip = new System.Windows.Forms.ToolStripProgressBar();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tssrDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssrTime1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssrTime2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssrSystemStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.grpAccuracy = new System.Windows.Forms.GroupBox();
            this.lblHeaveStatuslLights = new System.Windows.Forms.PictureBox();
            this.lblVelocityStatusLights = new System.Windows.Forms.PictureBox();
            this.lblPositionStatusLights = new System.Windows.Forms.PictureBox();
            this.lblHeadingStatusLights = new System.Windows.Forms.PictureBox();
            this.lblAttitudeStatusLights = new System.Windows.Forms.PictureBox();
            this.lblAccuracyHeave = new System.Windows.Forms.Label();
            this.lblAccuracyVelocity = new System.Windows.Forms.Label();
            this.lblAccuracyPosition = new System.Windows.Forms.Label();
            this.lblAccuracyHeading = new System.Windows.Forms.Label();
            this.lblAccuracyAttitude = new System.Windows.Forms.Label();
            this.grpDynamics = new System.Windows.Forms.GroupBox();
            this.txtAccelerateForVertical = new System.Windows.Forms.Label();
            this.txtAccelerateForTransverse = new System.Windows.Forms.Label();
            this.txtAccelerateForLongitudinal = new System.Windows.Forms.Label();
            this.txtAngularRateForVertical = new System.Windows.Forms.Label();
            this.txtAngularRateForTransverse = new System.Windows.Forms.Label();
            this.txtAngularRateForLongitudinal = new System.Windows.Forms.Label();
            this.lblAngularRate = new System.Windows.Forms.Label();
            this.lblVertical = new System.Windows.Forms.Label();
            this.lblTransverse = new System.Windows.Forms.Label();
            this.lblAccel = new System.Windows.Forms.Label();
            this.lblLongitudinal = new System.Windows.Forms.Label();
            this.grpSpeedAndTrack = new System.Windows.Forms.GroupBox();
            this.txtSpeed = new System.Windows.Forms.Label();
            this.txtTrack = new System.Windows.Forms.Label();
            this.lblTrack = new System.Windows.Forms.Label();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.grpVelocity = new System.Windows.Forms.GroupBox();
            this.txtVelocityAccuracyForDown = new System.Windows.Forms.Label();
            this.txtVelocityAccuracyForEast = new System.Windows.Forms.Label();
            this.txtVelocityAccuracyForNorth = new System.Windows.Forms.Label();
            this.txtVelocitySolutionForDown = new System.Windows.Forms.Label();
            this.txtVelocitySolutionForEast = new System.Windows.Forms.Label();
            this.txtVelocitySolutionForNorth = new System.Windows.Forms.Label();
            this.lblDown = new System.Windows.Forms.Label();
            this.lblEast = new System.Windows.Forms.Label();
            this.lblVelocityAccuracy = new System.Windows.Forms.Label();
            this.lblNorth = new System.Windows.Forms.Label();
            this.grpEvents = new System.Windows.Forms.GroupBox();
            this.lblPPSCount = new System.Windows.Forms.Label();
            this.lblPPSTime = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblPPS = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.grpAttitude = new System.Windows.Forms.GroupBox();
            this.txtAttitudeAccuracyForHeading = new System.Windows.Forms.Label();
            this.txtAttitudeAccuracyForPitch = new System.Windows.Forms.Label();
            this.txtAttitudeAccuracyForRoll = new System.Windows.Forms.Label();
            this.txtAttitudeSolutionForHeading = new System.Windows.Forms.Label();
            this.txtAttitudeSolutionForPitch = new System.Windows.Forms.Label();
            this.txtAttitudeSolutionForRoll = new System.Windows.Forms.Label();
            this.lblHeading = new System.Windows.Forms.Label();
            this.lblPitch = new System.Windows.Forms.Label();
            this.lblAttitudeAccurcy = new System.Windows.Forms.Label();
            this.lblRoll = new System.Windows.Forms.Label();
            this.grpPosition = new System.Windows.Forms.GroupBox();
            this.txtPositionAccuracyForAltitude = new System.Windows.Forms.Label();
            this.txtPositionAccuracyForLongitude = new System.Windows.Forms.Label();
            this.txtPositionAccuracyForLatitude = new System.Windows.Forms.Label();
            this.txtPositionSolutionForAltitude = new System.Windows.Forms.Label();
            this.txtPositionSolutionForLongitude = new System.Windows.Forms.Label();
            this.txtPositionSolutionForLatitude = new System.Windows.Forms.Label();
            this.lblAltitude = new System.Windows.Forms.Label();
            this.lblLongitude = new System.Windows.Forms.Label();
            this.lblPositionAccuracy = new System.Windows.Forms.Label();
            this.lblLatitude = new System.Windows.Forms.Label();
            this.grpStatus = new System.Windows.Forms.GroupBox();
            this.lblNtripAge = new System.Windows.Forms.Label();
            this.lblNtripNum = new System.Windows.Forms.Label();
            this.lblNtripAgeTitle = new System.Windows.Forms.Label();
            this.lblNtripNumTitle = new System.Windows.Forms.Label();
            this.pbxNtrip = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDiskStatusLights = new System.Windows.Forms.PictureBox();
            this.lblEthernerLogLights = new System.Windows.Forms.PictureBox();
            this.prgDiskUse = new System.Windows.Forms.ProgressBar();
            this.lblDiskStatus = new System.Windows.Forms.Label();
            this.GAMSStatus = new System.Windows.Forms.Label();
            this.NavStatus = new System.Windows.Forms.Label();
            this.IMUStatus = new System.Windows.Forms.Label();
            this.PosMode = new System.Windows.Forms.Label();
            this.lblCurrentLoggingStatus = new System.Windows.Forms.Label();
            this.lblDiskUsage = new System.Windows.Forms.Label();
            this.lblDiskStatusShow = new System.Windows.Forms.Label();
            this.lblEthernetLog = new System.Windows.Forms.Label();
            this.lblGAMS = new System.Windows.Forms.Label();
            this.lblNavStatus = new System.Windows.Forms.Label();
            this.lblIMUStatus = new System.Windows.Forms.Label();
            this.lblPOSMode = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.tmrDataAnalysis = new System.Windows.Forms.Timer(this.components);
            this.tipMessage = new System.Windows.Forms.ToolTip(this.components);
            this.tmrGetSettings = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.grpAccuracy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeaveStatuslLights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVelocityStatusLights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPositionStatusLights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeadingStatusLights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAttitudeStatusLights)).BeginInit();
            this.grpDynamics.SuspendLayout();
            this.grpSpeedAndTrack.SuspendLayout();
            this.grpVelocity.SuspendLayout();
            this.grpEvents.SuspendLayout();
            this.grpAttitude.SuspendLayout();
            this.grpPosition.SuspendLayout();
            this.grpStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNtrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiskStatusLights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEthernerLogLights)).BeginInit();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(30, 30);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filesToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.loggingToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.tipMessage.SetToolTip(this.menuStrip1, resources.GetString("menuStrip1.ToolTip"));
            // 
            // filesToolStripMenuItem
            // 
            resources.ApplyResources(this.filesToolStripMenuItem, "filesToolStripMenuItem");
            this.filesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logToolStripMenuItem,
            this.savePOSConfigToolStripMenuItem,
            this.toolStripSeparator4,
            this.tsmiLoadConfigFromPOS,
            this.tssLoadPosConfigFromPOS,
            this.exitAltF4ToolStripMenuItem});
            this.filesToolStripMenuItem.Name = "filesToolStripMenuItem";
            // 
            // logToolStripMenuItem
            // 
            resources.ApplyResources(this.logToolStripMenuItem, "logToolStripMenuItem");
            this.logToolStripMenuItem.Name = "logToolStripMenuItem";
            this.logToolStripMenuItem.Click += new System.EventHandler(this.logToolStripMenuItem_Click);
            // 
            // savePOSConfigToolStripMenuItem
            // 
            resources.ApplyResources(this.savePOSConfigToolStripMenuItem, "savePOSConfigToolStripMenuItem");
            this.savePOSConfigToolStripMenuItem.Name = "savePOSConfigToolStripMenuItem";
            this.savePOSConfigToolStripMenuItem.Click += new System.EventHandler(this.savePOSConfigToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // tsmiLoadConfigFromPOS
            // 
            resources.ApplyResources(this.tsmiLoadConfigFromPOS, "tsmiLoadConfigFromPOS");
            this.tsmiLoadConfigFromPOS.Name = "tsmiLoadConfigFromPOS";
            this.tsmiLoadConfigFromPOS.Click += new System.EventHandler(this.tsmiLoadConfigFromPOS_Click);
            // 
            // tssLoadPosConfigFromPOS
            // 
            resources.ApplyResources(this.tssLoadPosConfigFromPOS, "tssLoadPosConfigFromPOS");
            this.tssLoadPosConfigFromPOS.Name = "tssLoadPosConfigFromPOS";
            // 
            // exitAltF4ToolStripMenuItem
            // 
            resources.ApplyResources(this.exitAltF4ToolStripMenuItem, "exitAltF4ToolStripMenuItem");
            this.exitAltF4ToolStripMenuItem.Name = "exitAltF4ToolStripMenuItem";
            this.exitAltF4ToolStripMenuItem.Click += new System.EventHandler(this.exitAltF4ToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            resources.ApplyResources(this.settingsToolStripMenuItem, "settingsToolStripMenuItem");
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inputOutputPortsToolStripMenuItem,
            this.heaveToolStripMenuItem,
            this.PPSOutToolStripMenuItem,
            this.generalDataToolStripMenuItem,
            this.tsmiNtrip,
            this.sBASSettingsToolStripMenuItem,
            this.toolStripSeparator3,
            this.installationToolStripMenuItem,
            this.toolStripSeparator2,
            this.statusSettingToolStripMenuItem,
            this.trmiReset});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            // 
            // inputOutputPortsToolStripMenuItem
            // 
            resources.ApplyResources(this.inputOutputPortsToolStripMenuItem, "inputOutputPortsToolStripMenuItem");
            this.inputOutputPortsToolStripMenuItem.Name = "inputOutputPortsToolStripMenuItem";
            this.inputOutputPortsToolStripMenuItem.Click += new System.EventHandler(this.inputOutputPortsToolStripMenuItem_Click);
            // 
            // heaveToolStripMenuItem
            // 
            resources.ApplyResources(this.heaveToolStripMenuItem, "heaveToolStripMenuItem");
            this.heaveToolStripMenuItem.Name = "heaveToolStripMenuItem";
            this.heaveToolStripMenuItem.Click += new System.EventHandler(this.heaveToolStripMenuItem_Click);
            // 
            // PPSOutToolStripMenuItem
            // 
            resources.ApplyResources(this.PPSOutToolStripMenuItem, "PPSOutToolStripMenuItem");
            this.PPSOutToolStripMenuItem.Name = "PPSOutToolStripMenuItem";
            this.PPSOutToolStripMenuItem.Click += new System.EventHandler(this.PPSOutToolStripMenuItem_Click);
            // 
            // generalDataToolStripMenuItem
            // 
            resources.ApplyResources(this.generalDataToolStripMenuItem, "generalDataToolStripMenuItem");
            this.generalDataToolStripMenuItem.Name = "generalDataToolStripMenuItem";
            this.generalDataToolStripMenuItem.Click += new System.EventHandler(this.generalDataToolStripMenuItem_Click);
            // 
            // tsmiNtrip
            // 
            resources.ApplyResources(this.tsmiNtrip, "tsmiNtrip");
            this.tsmiNtrip.Name = "tsmiNtrip";
            this.tsmiNtrip.Click += new System.EventHandler(this.tsmiNtrip_Click);
            // 
            // sBASSettingsToolStripMenuItem
            // 
            resources.ApplyResources(this.sBASSettingsToolStripMenuItem, "sBASSettingsToolStripMenuItem");
            this.sBASSettingsToolStripMenuItem.Name = "sBASSettingsToolStripMenuItem";
            this.sBASSettingsToolStripMenuItem.Click += new System.EventHandler(this.sBASSettingsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // installationToolStripMenuItem
            // 
            resources.ApplyResources(this.installationToolStripMenuItem, "installationToolStripMenuItem");
            this.installationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leverArmsMountingToolStripMenuItem,
            this.GNSSReceiverToolStripMenuItem,
            this.GAMSParamSetupToolStripMenuItem,
            this.tagsMultipathAutoStartToolStripMenuItem,
            this.userAccuracyToolStripMenuItem,
            this.POSIPAddressToolStripMenuItem});
            this.installationToolStripMenuItem.Name = "installationToolStripMenuItem";
            // 
            // leverArmsMountingToolStripMenuItem
            // 
            resources.ApplyResources(this.leverArmsMountingToolStripMenuItem, "leverArmsMountingToolStripMenuItem");
            this.leverArmsMountingToolStripMenuItem.Name = "leverArmsMountingToolStripMenuItem";
            this.leverArmsMountingToolStripMenuItem.Click += new System.EventHandler(this.leverArmsMountingToolStripMenuItem_Click);
            // 
            // GNSSReceiverToolStripMenuItem
            // 
            resources.ApplyResources(this.GNSSReceiverToolStripMenuItem, "GNSSReceiverToolStripMenuItem");
            this.GNSSReceiverToolStripMenuItem.Name = "GNSSReceiverToolStripMenuItem";
            this.GNSSReceiverToolStripMenuItem.Click += new System.EventHandler(this.GNSSReceiverToolStripMenuItem_Click);
            // 
            // GAMSParamSetupToolStripMenuItem
            // 
            resources.ApplyResources(this.GAMSParamSetupToolStripMenuItem, "GAMSParamSetupToolStripMenuItem");
            this.GAMSParamSetupToolStripMenuItem.Name = "GAMSParamSetupToolStripMenuItem";
            this.GAMSParamSetupToolStripMenuItem.Click += new System.EventHandler(this.GAMSParamSetupToolStripMenuItem_Click);
            // 
            // tagsMultipathAutoStartToolStripMenuItem
            // 
            resources.ApplyResources(this.tagsMultipathAutoStartToolStripMenuItem, "tagsMultipathAutoStartToolStripMenuItem");
            this.tagsMultipathAutoStartToolStripMenuItem.Name = "tagsMultipathAutoStartToolStripMenuItem";
            this.tagsMultipathAutoStartToolStripMenuItem.Click += new System.EventHandler(this.tagsMultipathAutoStartToolStripMenuItem_Click);
            // 
            // userAccuracyToolStripMenuItem
            // 
            resources.ApplyResources(this.userAccuracyToolStripMenuItem, "userAccuracyToolStripMenuItem");
            this.userAccuracyToolStripMenuItem.Name = "userAccuracyToolStripMenuItem";
            this.userAccuracyToolStripMenuItem.Click += new System.EventHandler(this.userAccuracyToolStripMenuItem_Click);
            // 
            // POSIPAddressToolStripMenuItem
            // 
            resources.ApplyResources(this.POSIPAddressToolStripMenuItem, "POSIPAddressToolStripMenuItem");
            this.POSIPAddressToolStripMenuItem.Name = "POSIPAddressToolStripMenuItem";
            this.POSIPAddressToolStripMenuItem.Click += new System.EventHandler(this.POSIPAddressToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // statusSettingToolStripMenuItem
            // 
            resources.ApplyResources(this.statusSettingToolStripMenuItem, "statusSettingToolStripMenuItem");
            this.statusSettingToolStripMenuItem.Name = "statusSettingToolStripMenuItem";
            this.statusSettingToolStripMenuItem.Click += new System.EventHandler(this.statusSettingToolStripMenuItem_Click);
            // 
            // trmiReset
            // 
            resources.ApplyResources(this.trmiReset, "trmiReset");
            this.trmiReset.Name = "trmiReset";
            this.trmiReset.Click += new System.EventHandler(this.trmiReset_Click);
            // 
            // loggingToolStripMenuItem
            // 
            resources.ApplyResources(this.loggingToolStripMenuItem, "loggingToolStripMenuItem");
            this.loggingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ethernetLoggingToolStripMenuItem,
            this.uSBLoggingToolStripMenuItem,
            this.extraNetworkPortToolStripMenuItem});
            this.loggingToolStripMenuItem.Name = "loggingToolStripMenuItem";
            // 
            // ethernetLoggingToolStripMenuItem
            // 
            resources.ApplyResources(this.ethernetLoggingToolStripMenuItem, "ethernetLoggingToolStripMenuItem");
            this.ethernetLoggingToolStripMenuItem.Name = "ethernetLoggingToolStripMenuItem";
            this.ethernetLoggingToolStripMenuItem.Click += new System.EventHandler(this.ethernetLoggingToolStripMenuItem_Click);
            // 
            // uSBLoggingToolStripMenuItem
            // 
            resources.ApplyResources(this.uSBLoggingToolStripMenuItem, "uSBLoggingToolStripMenuItem");
            this.uSBLoggingToolStripMenuItem.Name = "uSBLoggingToolStripMenuItem";
            this.uSBLoggingToolStripMenuItem.Click += new System.EventHandler(this.USBLoggingToolStripMenuItem_Click);
            // 
            // extraNetworkPortToolStripMenuItem
            // 
            resources.ApplyResources(this.extraNetworkPortToolStripMenuItem, "extraNetworkPortToolStripMenuItem");
            this.extraNetworkPortToolStripMenuItem.Name = "extraNetworkPortToolStripMenuItem";
            this.extraNetworkPortToolStripMenuItem.Click += new System.EventHandler(this.extraNetworkPortToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            resources.ApplyResources(this.viewToolStripMenuItem, "viewToolStripMenuItem");
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.messageLogToolStripMenuItem,
            this.GNSSDataToolStripMenuItem,
            this.heavePlotToolStripMenuItem,
            this.positionPlotToolStripMenuItem,
            this.toolStripSeparator1,
            this.statisticsToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            // 
            // messageLogToolStripMenuItem
            // 
            resources.ApplyResources(this.messageLogToolStripMenuItem, "messageLogToolStripMenuItem");
            this.messageLogToolStripMenuItem.Name = "messageLogToolStripMenuItem";
            this.messageLogToolStripMenuItem.Click += new System.EventHandler(this.messageLogToolStripMenuItem_Click);
            // 
            // GNSSDataToolStripMenuItem
            // 
            resources.ApplyResources(this.GNSSDataToolStripMenuItem, "GNSSDataToolStripMenuItem");
            this.GNSSDataToolStripMenuItem.Name = "GNSSDataToolStripMenuItem";
            this.GNSSDataToolStripMenuItem.Click += new System.EventHandler(this.GNSSDataToolStripMenuItem_Click);
            // 
            // heavePlotToolStripMenuItem
            // 
            resources.ApplyResources(this.heavePlotToolStripMenuItem, "heavePlotToolStripMenuItem");
            this.heavePlotToolStripMenuItem.Name = "heavePlotToolStripMenuItem";
            this.heavePlotToolStripMenuItem.Click += new System.EventHandler(this.heavePlotToolStripMenuItem_Click);
            // 
            // positionPlotToolStripMenuItem
            // 
            resources.ApplyResources(this.positionPlotToolStripMenuItem, "positionPlotToolStripMenuItem");
            this.positionPlotToolStripMenuItem.Name = "positionPlotToolStripMenuItem";
            this.positionPlotToolStripMenuItem.Click += new System.EventHandler(this.positionPlotToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // statisticsToolStripMenuItem
            // 
            resources.ApplyResources(this.statisticsToolStripMenuItem, "statisticsToolStripMenuItem");
            this.statisticsToolStripMenuItem.Name = "statisticsToolStripMenuItem";
            this.statisticsToolStripMenuItem.Click += new System.EventHandler(this.statisticsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.switchToChineseToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            // 
            // aboutToolStripMenuItem
            // 
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // switchToChineseToolStripMenuItem
            // 
            resources.ApplyResources(this.switchToChineseToolStripMenuItem, "switchToChineseToolStripMenuItem");
            this.switchToChineseToolStripMenuItem.Name = "switchToChineseToolStripMenuItem";
            this.switchToChineseToolStripMenuItem.Click += new System.EventHandler(this.switchToChineseToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbLog,
            this.tsbDisconnect,
            this.toolStripSeparator13,
            this.tsbStandBy,
            this.tsbNavigate,
            this.toolStripLabel1,
            this.tsCbxDisconnect,
            this.tsCbxConnect,
            this.toolStripLabel2,
            this.tsCbxIPAddress,
            this.toolStripSeparator5,
            this.tsbNtrip,
            this.tspbNtrip});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Name = "toolStrip1";
            this.tipMessage.SetToolTip(this.toolStrip1, resources.GetString("toolStrip1.ToolTip"));
            // 
            // tsbLog
            // 
            resources.ApplyResources(this.tsbLog, "tsbLog");
            this.tsbLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLog.Image = global::bravaDor.Properties.Resources.record;
            this.tsbLog.Name = "tsbLog";
            this.tsbLog.Click += new System.EventHandler(this.tsbLog_Click);
            // 
            // tsbDisconnect
            // 
            resources.ApplyResources(this.tsbDisconnect, "tsbDisconnect");
            this.tsbDisconnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDisconnect.Image = global::bravaDor.Properties.Resources.disconnect;
            this.tsbDisconnect.Name = "tsbDisconnect";
            this.tsbDisconnect.Click += new System.EventHandler(this.tsbDisconnect_Click);
            // 
            // toolStripSeparator13
            // 
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // tsbStandBy
            // 
            resources.ApplyResources(this.tsbStandBy, "tsbStandBy");
            this.tsbStandBy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbStandBy.Image = global::bravaDor.Properties.Resources.player_pause;
            this.tsbStandBy.Name = "tsbStandBy";
            this.tsbStandBy.Click += new System.EventHandler(this.tsbStandBy_Click);
            // 
            // tsbNavigate
            // 
            resources.ApplyResources(this.tsbNavigate, "tsbNavigate");
            this.tsbNavigate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNavigate.Image = global::bravaDor.Properties.Resources.Navigation;
            this.tsbNavigate.Name = "tsbNavigate";
            this.tsbNavigate.Click += new System.EventHandler(this.tsbNavigate_Click);
            // 
            // toolStripLabel1
            // 
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel1.Name = "toolStripLabel1";
            // 
            // tsCbxDisconnect
            // 
            resources.ApplyResources(this.tsCbxDisconnect, "tsCbxDisconnect");
            this.tsCbxDisconnect.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsCbxDisconnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCbxDisconnect.Image = global::bravaDor.Properties.Resources.disconnect1;
            this.tsCbxDisconnect.Name = "tsCbxDisconnect";
            this.tsCbxDisconnect.Click += new System.EventHandler(this.tsCbxDisconnect_Click);
            // 
            // tsCbxConnect
            // 
            resources.ApplyResources(this.tsCbxConnect, "tsCbxConnect");
            this.tsCbxConnect.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsCbxConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCbxConnect.Image = global::bravaDor.Properties.Resources.connect1;
            this.tsCbxConnect.Name = "tsCbxConnect";
            this.tsCbxConnect.Click += new System.EventHandler(this.tsCbxConnect_Click);
            // 
            // toolStripLabel2
            // 
            resources.ApplyResources(this.toolStripLabel2, "toolStripLabel2");
            this.toolStripLabel2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel2.Name = "toolStripLabel2";
            // 
            // tsCbxIPAddress
            // 
            resources.ApplyResources(this.tsCbxIPAddress, "tsCbxIPAddress");
            this.tsCbxIPAddress.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsCbxIPAddress.BackColor = System.Drawing.SystemColors.Window;
            this.tsCbxIPAddress.Name = "tsCbxIPAddress";
            this.tsCbxIPAddress.Leave += new System.EventHandler(this.tsCbxIPAddress_Leave);
            // 
            // toolStripSeparator5
            // 
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // tsbNtrip
            // 
            resources.ApplyResources(this.tsbNtrip, "tsbNtrip");
            this.tsbNtrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNtrip.Image = global::bravaDor.Properties.Resources.rtk;
            this.tsbNtrip.Name = "tsbNtrip";
            this.tsbNtrip.Click += new System.EventHandler(this.tsbNtrip_Click);
            // 
            // tspbNtrip
            // 
            resources.ApplyResources(this.tspbNtrip, "tspbNtrip");
            this.tspbNtrip.Maximum = 5000;
            this.tspbNtrip.Name = "tspbNtrip";
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssrDate,
            this.tssrTime1,
            this.tssrTime2,
            this.tssrSystemStatus});
            this.statusStrip1.Name = "statusStrip1";
            this.tipMessage.SetToolTip(this.statusStrip1, resources.GetString("statusStrip1.ToolTip"));
            // 
            // tssrDate
            // 
            resources.ApplyResources(this.tssrDate, "tssrDate");
            this.tssrDate.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tssrDate.Name = "tssrDate";
            this.tssrDate.Spring = true;
            // 
            // tssrTime1
            // 
            resources.ApplyResources(this.tssrTime1, "tssrTime1");
            this.tssrTime1.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tssrTime1.Name = "tssrTime1";
            this.tssrTime1.Spring = true;
            // 
            // tssrTime2
            // 
            resources.ApplyResources(this.tssrTime2, "tssrTime2");
            this.tssrTime2.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tssrTime2.Name = "tssrTime2";
            this.tssrTime2.Spring = true;
            // 
            // tssrSystemStatus
            // 
            resources.ApplyResources(this.tssrSystemStatus, "tssrSystemStatus");
            this.tssrSystemStatus.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tssrSystemStatus.Name = "tssrSystemStatus";
            this.tssrSystemStatus.Spring = true;
            // 
            // grpAccuracy
            // 
            resources.ApplyResources(this.grpAccuracy, "grpAccuracy");
            this.grpAccuracy.Controls.Add(this.lblHeaveStatuslLights);
            this.grpAccuracy.Controls.Add(this.lblVelocityStatusLights);
            this.grpAccuracy.Controls.Add(this.lblPositionStatusLights);
            this.grpAccuracy.Controls.Add(this.lblHeadingStatusLights);
            this.grpAccuracy.Controls.Add(this.lblAttitudeStatusLights);
            this.grpAccuracy.Controls.Add(this.lblAccuracyHeave);
            this.grpAccuracy.Controls.Add(this.lblAccuracyVelocity);
            this.grpAccuracy.Controls.Add(this.lblAccuracyPosition);
            this.grpAccuracy.Controls.Add(this.lblAccuracyHeading);
            this.grpAccuracy.Controls.Add(this.lblAccuracyAttitude);
            this.grpAccuracy.Name = "grpAccuracy";
            this.grpAccuracy.TabStop = false;
            this.tipMessage.SetToolTip(this.grpAccuracy, resources.GetString("grpAccuracy.ToolTip"));
            // 
            // lblHeaveStatuslLights
            // 
            resources.ApplyResources(this.lblHeaveStatuslLights, "lblHeaveStatuslLights");
            this.lblHeaveStatuslLights.Image = global::bravaDor.Properties.Resources.close1;
            this.lblHeaveStatuslLights.Name = "lblHeaveStatuslLights";
            this.lblHeaveStatuslLights.TabStop = false;
            this.tipMessage.SetToolTip(this.lblHeaveStatuslLights, resources.GetString("lblHeaveStatuslLights.ToolTip"));
            // 
            // lblVelocityStatusLights
            // 
            resources.ApplyResources(this.lblVelocityStatusLights, "lblVelocityStatusLights");
            this.lblVelocityStatusLights.Image = global::bravaDor.Properties.Resources.close1;
            this.lblVelocityStatusLights.Name = "lblVelocityStatusLights";
            this.lblVelocityStatusLights.TabStop = false;
            this.tipMessage.SetToolTip(this.lblVelocityStatusLights, resources.GetString("lblVelocityStatusLights.ToolTip"));
            // 
            // lblPositionStatusLights
            // 
            resources.ApplyResources(this.lblPositionStatusLights, "lblPositionStatusLights");
            this.lblPositionStatusLights.Image = global::bravaDor.Properties.Resources.close1;
            this.lblPositionStatusLights.Name = "lblPositionStatusLights";
            this.lblPositionStatusLights.TabStop = false;
            this.tipMessage.SetToolTip(this.lblPositionStatusLights, resources.GetString("lblPositionStatusLights.ToolTip"));
            // 
            // lblHeadingStatusLights
            // 
            resources.ApplyResources(this.lblHeadingStatusLights, "lblHeadingStatusLights");
            this.lblHeadingStatusLights.Image = global::bravaDor.Properties.Resources.close1;
            this.lblHeadingStatusLights.Name = "lblHeadingStatusLights";
            this.lblHeadingStatusLights.TabStop = false;
            this.tipMessage.SetToolTip(this.lblHeadingStatusLights, resources.GetString("lblHeadingStatusLights.ToolTip"));
            // 
            // lblAttitudeStatusLights
            // 
            resources.ApplyResources(this.lblAttitudeStatusLights, "lblAttitudeStatusLights");
            this.lblAttitudeStatusLights.Image = global::bravaDor.Properties.Resources.close1;
            this.lblAttitudeStatusLights.Name = "lblAttitudeStatusLights";
            this.lblAttitudeStatusLights.TabStop = false;
            this.tipMessage.SetToolTip(this.lblAttitudeStatusLights, resources.GetString("lblAttitudeStatusLights.ToolTip"));
            // 
            // lblAccuracyHeave
            // 
            resources.ApplyResources(this.lblAccuracyHeave, "lblAccuracyHeave");
            this.lblAccuracyHeave.Name = "lblAccuracyHeave";
            this.tipMessage.SetToolTip(this.lblAccuracyHeave, resources.GetString("lblAccuracyHeave.ToolTip"));
            // 
            // lblAccuracyVelocity
            // 
            resources.ApplyResources(this.lblAccuracyVelocity, "lblAccuracyVelocity");
            this.lblAccuracyVelocity.Name = "lblAccuracyVelocity";
            this.lblAccuracyVelocity.Tag = " ";
            this.tipMessage.SetToolTip(this.lblAccuracyVelocity, resources.GetString("lblAccuracyVelocity.ToolTip"));
            // 
            // lblAccuracyPosition
            // 
            resources.ApplyResources(this.lblAccuracyPosition, "lblAccuracyPosition");
            this.lblAccuracyPosition.Name = "lblAccuracyPosition";
            this.tipMessage.SetToolTip(this.lblAccuracyPosition, resources.GetString("lblAccuracyPosition.ToolTip"));
            // 
            // lblAccuracyHeading
            // 
            resources.ApplyResources(this.lblAccuracyHeading, "lblAccuracyHeading");
            this.lblAccuracyHeading.Name = "lblAccuracyHeading";
            this.tipMessage.SetToolTip(this.lblAccuracyHeading, resources.GetString("lblAccuracyHeading.ToolTip"));
            // 
            // lblAccuracyAttitude
            // 
            resources.ApplyResources(this.lblAccuracyAttitude, "lblAccuracyAttitude");
            this.lblAccuracyAttitude.Name = "lblAccuracyAttitude";
            this.tipMessage.SetToolTip(this.lblAccuracyAttitude, resources.GetString("lblAccuracyAttitude.ToolTip"));
            // 
            // grpDynamics
            // 
            resources.ApplyResources(this.grpDynamics, "grpDynamics");
            this.grpDynamics.Controls.Add(this.txtAccelerateForVertical);
            this.grpDynamics.Controls.Add(this.txtAccelerateForTransverse);
            this.grpDynamics.Controls.Add(this.txtAccelerateForLongitudinal);
            this.grpDynamics.Controls.Add(this.txtAngularRateForVertical);
            this.grpDynamics.Controls.Add(this.txtAngularRateForTransverse);
            this.grpDynamics.Controls.Add(this.txtAngularRateForLongitudinal);
            this.grpDynamics.Controls.Add(this.lblAngularRate);
            this.grpDynamics.Controls.Add(this.lblVertical);
            this.grpDynamics.Controls.Add(this.lblTransverse);
            this.grpDynamics.Controls.Add(this.lblAccel);
            this.grpDynamics.Controls.Add(this.lblLongitudinal);
            this.grpDynamics.Name = "grpDynamics";
            this.grpDynamics.TabStop = false;
            this.tipMessage.SetToolTip(this.grpDynamics, resources.GetString("grpDynamics.ToolTip"));
            // 
            // txtAccelerateForVertical
            // 
            resources.ApplyResources(this.txtAccelerateForVertical, "txtAccelerateForVertical");
            this.txtAccelerateForVertical.Name = "txtAccelerateForVertical";
            this.tipMessage.SetToolTip(this.txtAccelerateForVertical, resources.GetString("txtAccelerateForVertical.ToolTip"));
            // 
            // txtAccelerateForTransverse
            // 
            resources.ApplyResources(this.txtAccelerateForTransverse, "txtAccelerateForTransverse");
            this.txtAccelerateForTransverse.Name = "txtAccelerateForTransverse";
            this.tipMessage.SetToolTip(this.txtAccelerateForTransverse, resources.GetString("txtAccelerateForTransverse.ToolTip"));
            // 
            // txtAccelerateForLongitudinal
            // 
            resources.ApplyResources(this.txtAccelerateForLongitudinal, "txtAccelerateForLongitudinal");
            this.txtAccelerateForLongitudinal.Name = "txtAccelerateForLongitudinal";
            this.tipMessage.SetToolTip(this.txtAccelerateForLongitudinal, resources.GetString("txtAccelerateForLongitudinal.ToolTip"));
            // 
            // txtAngularRateForVertical
            // 
            resources.ApplyResources(this.txtAngularRateForVertical, "txtAngularRateForVertical");
            this.txtAngularRateForVertical.Name = "txtAngularRateForVertical";
            this.tipMessage.SetToolTip(this.txtAngularRateForVertical, resources.GetString("txtAngularRateForVertical.ToolTip"));
            // 
            // txtAngularRateForTransverse
            // 
            resources.ApplyResources(this.txtAngularRateForTransverse, "txtAngularRateForTransverse");
            this.txtAngularRateForTransverse.Name = "txtAngularRateForTransverse";
            this.tipMessage.SetToolTip(this.txtAngularRateForTransverse, resources.GetString("txtAngularRateForTransverse.ToolTip"));
            // 
            // txtAngularRateForLongitudinal
            // 
            resources.ApplyResources(this.txtAngularRateForLongitudinal, "txtAngularRateForLongitudinal");
            this.txtAngularRateForLongitudinal.Name = "txtAngularRateForLongitudinal";
            this.tipMessage.SetToolTip(this.txtAngularRateForLongitudinal, resources.GetString("txtAngularRateForLongitudinal.ToolTip"));
            // 
            // lblAngularRate
            // 
            resources.ApplyResources(this.lblAngularRate, "lblAngularRate");
            this.lblAngularRate.Name = "lblAngularRate";
            this.tipMessage.SetToolTip(this.lblAngularRate, resources.GetString("lblAngularRate.ToolTip"));
            // 
            // lblVertical
            // 
            resources.ApplyResources(this.lblVertical, "lblVertical");
            this.lblVertical.Name = "lblVertical";
            this.tipMessage.SetToolTip(this.lblVertical, resources.GetString("lblVertical.ToolTip"));
            // 
            // lblTransverse
            // 
            resources.ApplyResources(this.lblTransverse, "lblTransverse");
            this.lblTransverse.Name = "lblTransverse";
            this.tipMessage.SetToolTip(this.lblTransverse, resources.GetString("lblTransverse.ToolTip"));
            // 
            // lblAccel
            // 
            resources.ApplyResources(this.lblAccel, "lblAccel");
            this.lblAccel.Name = "lblAccel";
            this.tipMessage.SetToolTip(this.lblAccel, resources.GetString("lblAccel.ToolTip"));
            // 
            // lblLongitudinal
            // 
            resources.ApplyResources(this.lblLongitudinal, "lblLongitudinal");
            this.lblLongitudinal.Name = "lblLongitudinal";
            this.tipMessage.SetToolTip(this.lblLongitudinal, resources.GetString("lblLongitudinal.ToolTip"));
            // 
            // grpSpeedAndTrack
            // 
            resources.ApplyResources(this.grpSpeedAndTrack, "grpSpeedAndTrack");
            this.grpSpeedAndTrack.Controls.Add(this.txtSpeed);
            this.grpSpeedAndTrack.Controls.Add(this.txtTrack);
            this.grpSpeedAndTrack.Controls.Add(this.lblTrack);
            this.grpSpeedAndTrack.Controls.Add(this.lblSpeed);
            this.grpSpeedAndTrack.Name = "grpSpeedAndTrack";
            this.grpSpeedAndTrack.TabStop = false;
            this.tipMessage.SetToolTip(this.grpSpeedAndTrack, resources.GetString("grpSpeedAndTrack.ToolTip"));
            // 
            // txtSpeed
            // 
            resources.ApplyResources(this.txtSpeed, "txtSpeed");
            this.txtSpeed.Name = "txtSpeed";
            this.tipMessage.SetToolTip(this.txtSpeed, resources.GetString("txtSpeed.ToolTip"));
            // 
            // txtTrack
            // 
            resources.ApplyResources(this.txtTrack, "txtTrack");
            this.txtTrack.Name = "txtTrack";
            this.tipMessage.SetToolTip(this.txtTrack, resources.GetString("txtTrack.ToolTip"));
            // 
            // lblTrack
            // 
            resources.ApplyResources(this.lblTrack, "lblTrack");
            this.lblTrack.Name = "lblTrack";
            this.tipMessage.SetToolTip(this.lblTrack, resources.GetString("lblTrack.ToolTip"));
            // 
            // lblSpeed
            // 
            resources.ApplyResources(this.lblSpeed, "lblSpeed");
            this.lblSpeed.Name = "lblSpeed";
            this.tipMessage.SetToolTip(this.lblSpeed, resources.GetString("lblSpeed.ToolTip"));
            // 
            // grpVelocity
            // 
            resources.ApplyResources(this.grpVelocity, "grpVelocity");
            this.grpVelocity.Controls.Add(this.txtVelocityAccuracyForDown);
            this.grpVelocity.Controls.Add(this.txtVelocityAccuracyForEast);
            this.grpVelocity.Controls.Add(this.txtVelocityAccuracyForNorth);
            this.grpVelocity.Controls.Add(this.txtVelocitySolutionForDown);
            this.grpVelocity.Controls.Add(this.txtVelocitySolutionForEast);
            this.grpVelocity.Controls.Add(this.txtVelocitySolutionForNorth);
            this.grpVelocity.Controls.Add(this.lblDown);
            this.grpVelocity.Controls.Add(this.lblEast);
            this.grpVelocity.Controls.Add(this.lblVelocityAccuracy);
            this.grpVelocity.Controls.Add(this.lblNorth);
            this.grpVelocity.Name = "grpVelocity";
            this.grpVelocity.TabStop = false;
            this.tipMessage.SetToolTip(this.grpVelocity, resources.GetString("grpVelocity.ToolTip"));
            // 
            // txtVelocityAccuracyForDown
            // 
            resources.ApplyResources(this.txtVelocityAccuracyForDown, "txtVelocityAccuracyForDown");
            this.txtVelocityAccuracyForDown.Name = "txtVelocityAccuracyForDown";
            this.tipMessage.SetToolTip(this.txtVelocityAccuracyForDown, resources.GetString("txtVelocityAccuracyForDown.ToolTip"));
            // 
            // txtVelocityAccuracyForEast
            // 
            resources.ApplyResources(this.txtVelocityAccuracyForEast, "txtVelocityAccuracyForEast");
            this.txtVelocityAccuracyForEast.Name = "txtVelocityAccuracyForEast";
            this.tipMessage.SetToolTip(this.txtVelocityAccuracyForEast, resources.GetString("txtVelocityAccuracyForEast.ToolTip"));
            // 
            // txtVelocityAccuracyForNorth
            // 
            resources.ApplyResources(this.txtVelocityAccuracyForNorth, "txtVelocityAccuracyForNorth");
            this.txtVelocityAccuracyForNorth.Name = "txtVelocityAccuracyForNorth";
            this.tipMessage.SetToolTip(this.txtVelocityAccuracyForNorth, resources.GetString("txtVelocityAccuracyForNorth.ToolTip"));
            // 
            // txtVelocitySolutionForDown
            // 
            resources.ApplyResources(this.txtVelocitySolutionForDown, "txtVelocitySolutionForDown");
            this.txtVelocitySolutionForDown.Name = "txtVelocitySolutionForDown";
            this.tipMessage.SetToolTip(this.txtVelocitySolutionForDown, resources.GetString("txtVelocitySolutionForDown.ToolTip"));
            // 
            // txtVelocitySolutionForEast
            // 
            resources.ApplyResources(this.txtVelocitySolutionForEast, "txtVelocitySolutionForEast");
            this.txtVelocitySolutionForEast.Name = "txtVelocitySolutionForEast";
            this.tipMessage.SetToolTip(this.txtVelocitySolutionForEast, resources.GetString("txtVelocitySolutionForEast.ToolTip"));
            // 
            // txtVelocitySolutionForNorth
            // 
            resources.ApplyResources(this.txtVelocitySolutionForNorth, "txtVelocitySolutionForNorth");
            this.txtVelocitySolutionForNorth.Name = "txtVelocitySolutionForNorth";
            this.tipMessage.SetToolTip(this.txtVelocitySolutionForNorth, resources.GetString("txtVelocitySolutionForNorth.ToolTip"));
            // 
            // lblDown
            // 
            resources.ApplyResources(this.lblDown, "lblDown");
            this.lblDown.Name = "lblDown";
            this.tipMessage.SetToolTip(this.lblDown, resources.GetString("lblDown.ToolTip"));
            // 
            // lblEast
            // 
            resources.ApplyResources(this.lblEast, "lblEast");
            this.lblEast.Name = "lblEast";
            this.tipMessage.SetToolTip(this.lblEast, resources.GetString("lblEast.ToolTip"));
            // 
            // lblVelocityAccuracy
            // 
            resources.ApplyResources(this.lblVelocityAccuracy, "lblVelocityAccuracy");
            this.lblVelocityAccuracy.Name = "lblVelocityAccuracy";
            this.tipMessage.SetToolTip(this.lblVelocityAccuracy, resources.GetString("lblVelocityAccuracy.ToolTip"));
            // 
            // lblNorth
            // 
            resources.ApplyResources(this.lblNorth, "lblNorth");
            this.lblNorth.Name = "lblNorth";
            this.tipMessage.SetToolTip(this.lblNorth, resources.GetString("lblNorth.ToolTip"));
            // 
            // grpEvents
            // 
            resources.ApplyResources(this.grpEvents, "grpEvents");
            this.grpEvents.Controls.Add(this.lblPPSCount);
            this.grpEvents.Controls.Add(this.lblPPSTime);
            this.grpEvents.Controls.Add(this.lblTime);
            this.grpEvents.Controls.Add(this.lblPPS);
            this.grpEvents.Controls.Add(this.lblCount);
            this.grpEvents.Name = "grpEvents";
            this.grpEvents.TabStop = false;
            this.tipMessage.SetToolTip(this.grpEvents, resources.GetString("grpEvents.ToolTip"));
            // 
            // lblPPSCount
            // 
            resources.ApplyResources(this.lblPPSCount, "lblPPSCount");
            this.lblPPSCount.Name = "lblPPSCount";
            this.tipMessage.SetToolTip(this.lblPPSCount, resources.GetString("lblPPSCount.ToolTip"));
            // 
            // lblPPSTime
            // 
            resources.ApplyResources(this.lblPPSTime, "lblPPSTime");
            this.lblPPSTime.Name = "lblPPSTime";
            this.tipMessage.SetToolTip(this.lblPPSTime, resources.GetString("lblPPSTime.ToolTip"));
            // 
            // lblTime
            // 
            resources.ApplyResources(this.lblTime, "lblTime");
            this.lblTime.Name = "lblTime";
            this.tipMessage.SetToolTip(this.lblTime, resources.GetString("lblTime.ToolTip"));
            // 
            // lblPPS
            // 
            resources.ApplyResources(this.lblPPS, "lblPPS");
            this.lblPPS.Name = "lblPPS";
            this.tipMessage.SetToolTip(this.lblPPS, resources.GetString("lblPPS.ToolTip"));
            // 
            // lblCount
            // 
            resources.ApplyResources(this.lblCount, "lblCount");
            this.lblCount.Name = "lblCount";
            this.tipMessage.SetToolTip(this.lblCount, resources.GetString("lblCount.ToolTip"));
            // 
            // grpAttitude
            // 
            resources.ApplyResources(this.grpAttitude, "grpAttitude");
            this.grpAttitude.Controls.Add(this.txtAttitudeAccuracyForHeading);
            this.grpAttitude.Controls.Add(this.txtAttitudeAccuracyForPitch);
            this.grpAttitude.Controls.Add(this.txtAttitudeAccuracyForRoll);
            this.grpAttitude.Controls.Add(this.txtAttitudeSolutionForHeading);
            this.grpAttitude.Controls.Add(this.txtAttitudeSolutionForPitch);
            this.grpAttitude.Controls.Add(this.txtAttitudeSolutionForRoll);
            this.grpAttitude.Controls.Add(this.lblHeading);
            this.grpAttitude.Controls.Add(this.lblPitch);
            this.grpAttitude.Controls.Add(this.lblAttitudeAccurcy);
            this.grpAttitude.Controls.Add(this.lblRoll);
            this.grpAttitude.Name = "grpAttitude";
            this.grpAttitude.TabStop = false;
            this.tipMessage.SetToolTip(this.grpAttitude, resources.GetString("grpAttitude.ToolTip"));
            // 
            // txtAttitudeAccuracyForHeading
            // 
            resources.ApplyResources(this.txtAttitudeAccuracyForHeading, "txtAttitudeAccuracyForHeading");
            this.txtAttitudeAccuracyForHeading.Name = "txtAttitudeAccuracyForHeading";
            this.tipMessage.SetToolTip(this.txtAttitudeAccuracyForHeading, resources.GetString("txtAttitudeAccuracyForHeading.ToolTip"));
            // 
            // txtAttitudeAccuracyForPitch
            // 
            resources.ApplyResources(this.txtAttitudeAccuracyForPitch, "txtAttitudeAccuracyForPitch");
            this.txtAttitudeAccuracyForPitch.Name = "txtAttitudeAccuracyForPitch";
            this.tipMessage.SetToolTip(this.txtAttitudeAccuracyForPitch, resources.GetString("txtAttitudeAccuracyForPitch.ToolTip"));
            // 
            // txtAttitudeAccuracyForRoll
            // 
            resources.ApplyResources(this.txtAttitudeAccuracyForRoll, "txtAttitudeAccuracyForRoll");
            this.txtAttitudeAccuracyForRoll.Name = "txtAttitudeAccuracyForRoll";
            this.tipMessage.SetToolTip(this.txtAttitudeAccuracyForRoll, resources.GetString("txtAttitudeAccuracyForRoll.ToolTip"));
            // 
            // txtAttitudeSolutionForHeading
            // 
            resources.ApplyResources(this.txtAttitudeSolutionForHeading, "txtAttitudeSolutionForHeading");
            this.txtAttitudeSolutionForHeading.Name = "txtAttitudeSolutionForHeading";
            this.tipMessage.SetToolTip(this.txtAttitudeSolutionForHeading, resources.GetString("txtAttitudeSolutionForHeading.ToolTip"));
            // 
            // txtAttitudeSolutionForPitch
            // 
            resources.ApplyResources(this.txtAttitudeSolutionForPitch, "txtAttitudeSolutionForPitch");
            this.txtAttitudeSolutionForPitch.Name = "txtAttitudeSolutionForPitch";
            this.tipMessage.SetToolTip(this.txtAttitudeSolutionForPitch, resources.GetString("txtAttitudeSolutionForPitch.ToolTip"));
            // 
            // txtAttitudeSolutionForRoll
            // 
            resources.ApplyResources(this.txtAttitudeSolutionForRoll, "txtAttitudeSolutionForRoll");
            this.txtAttitudeSolutionForRoll.Name = "txtAttitudeSolutionForRoll";
            this.tipMessage.SetToolTip(this.txtAttitudeSolutionForRoll, resources.GetString("txtAttitudeSolutionForRoll.ToolTip"));
            // 
            // lblHeading
            // 
            resources.ApplyResources(this.lblHeading, "lblHeading");
            this.lblHeading.Name = "lblHeading";
            this.tipMessage.SetToolTip(this.lblHeading, resources.GetString("lblHeading.ToolTip"));
            // 
            // lblPitch
            // 
            resources.ApplyResources(this.lblPitch, "lblPitch");
            this.lblPitch.Name = "lblPitch";
            this.tipMessage.SetToolTip(this.lblPitch, resources.GetString("lblPitch.ToolTip"));
            // 
            // lblAttitudeAccurcy
            // 
            resources.ApplyResources(this.lblAttitudeAccurcy, "lblAttitudeAccurcy");
            this.lblAttitudeAccurcy.Name = "lblAttitudeAccurcy";
            this.tipMessage.SetToolTip(this.lblAttitudeAccurcy, resources.GetString("lblAttitudeAccurcy.ToolTip"));
            // 
            // lblRoll
            // 
            resources.ApplyResources(this.lblRoll, "lblRoll");
            this.lblRoll.Name = "lblRoll";
            this.tipMessage.SetToolTip(this.lblRoll, resources.GetString("lblRoll.ToolTip"));
            // 
            // grpPosition
            // 
            resources.ApplyResources(this.grpPosition, "grpPosition");
            this.grpPosition.Controls.Add(this.txtPositionAccuracyForAltitude);
            this.grpPosition.Controls.Add(this.txtPositionAccuracyForLongitude);
            this.grpPosition.Controls.Add(this.txtPositionAccuracyForLatitude);
            this.grpPosition.Controls.Add(this.txtPositionSolutionForAltitude);
            this.grpPosition.Controls.Add(this.txtPositionSolutionForLongitude);
            this.grpPosition.Controls.Add(this.txtPositionSolutionForLatitude);
            this.grpPosition.Controls.Add(this.lblAltitude);
            this.grpPosition.Controls.Add(this.lblLongitude);
            this.grpPosition.Controls.Add(this.lblPositionAccuracy);
            this.grpPosition.Controls.Add(this.lblLatitude);
            this.grpPosition.Name = "grpPosition";
            this.grpPosition.TabStop = false;
            this.tipMessage.SetToolTip(this.grpPosition, resources.GetString("grpPosition.ToolTip"));
            // 
            // txtPositionAccuracyForAltitude
            // 
            resources.ApplyResources(this.txtPositionAccuracyForAltitude, "txtPositionAccuracyForAltitude");
            this.txtPositionAccuracyForAltitude.Name = "txtPositionAccuracyForAltitude";
            this.tipMessage.SetToolTip(this.txtPositionAccuracyForAltitude, resources.GetString("txtPositionAccuracyForAltitude.ToolTip"));
            // 
            // txtPositionAccuracyForLongitude
            // 
            resources.ApplyResources(this.txtPositionAccuracyForLongitude, "txtPositionAccuracyForLongitude");
            this.txtPositionAccuracyForLongitude.Name = "txtPositionAccuracyForLongitude";
            this.tipMessage.SetToolTip(this.txtPositionAccuracyForLongitude, resources.GetString("txtPositionAccuracyForLongitude.ToolTip"));
            // 
            // txtPositionAccuracyForLatitude
            // 
            resources.ApplyResources(this.txtPositionAccuracyForLatitude, "txtPositionAccuracyForLatitude");
            this.txtPositionAccuracyForLatitude.Name = "txtPositionAccuracyForLatitude";
            this.tipMessage.SetToolTip(this.txtPositionAccuracyForLatitude, resources.GetString("txtPositionAccuracyForLatitude.ToolTip"));
            // 
            // txtPositionSolutionForAltitude
            // 
            resources.ApplyResources(this.txtPositionSolutionForAltitude, "txtPositionSolutionForAltitude");
            this.txtPositionSolutionForAltitude.Name = "txtPositionSolutionForAltitude";
            this.tipMessage.SetToolTip(this.txtPositionSolutionForAltitude, resources.GetString("txtPositionSolutionForAltitude.ToolTip"));
            // 
            // txtPositionSolutionForLongitude
            // 
            resources.ApplyResources(this.txtPositionSolutionForLongitude, "txtPositionSolutionForLongitude");
            this.txtPositionSolutionForLongitude.Name = "txtPositionSolutionForLongitude";
            this.tipMessage.SetToolTip(this.txtPositionSolutionForLongitude, resources.GetString("txtPositionSolutionForLongitude.ToolTip"));
            // 
            // txtPositionSolutionForLatitude
            // 
            resources.ApplyResources(this.txtPositionSolutionForLatitude, "txtPositionSolutionForLatitude");
            this.txtPositionSolutionForLatitude.Name = "txtPositionSolutionForLatitude";
            this.tipMessage.SetToolTip(this.txtPositionSolutionForLatitude, resources.GetString("txtPositionSolutionForLatitude.ToolTip"));
            // 
            // lblAltitude
            // 
            resources.ApplyResources(this.lblAltitude, "lblAltitude");
            this.lblAltitude.Name = "lblAltitude";
            this.tipMessage.SetToolTip(this.lblAltitude, resources.GetString("lblAltitude.ToolTip"));
            // 
            // lblLongitude
            // 
            resources.ApplyResources(this.lblLongitude, "lblLongitude");
            this.lblLongitude.Name = "lblLongitude";
            this.tipMessage.SetToolTip(this.lblLongitude, resources.GetString("lblLongitude.ToolTip"));
            // 
            // lblPositionAccuracy
            // 
            resources.ApplyResources(this.lblPositionAccuracy, "lblPositionAccuracy");
            this.lblPositionAccuracy.Name = "lblPositionAccuracy";
            this.tipMessage.SetToolTip(this.lblPositionAccuracy, resources.GetString("lblPositionAccuracy.ToolTip"));
            // 
            // lblLatitude
            // 
            resources.ApplyResources(this.lblLatitude, "lblLatitude");
            this.lblLatitude.Name = "lblLatitude";
            this.tipMessage.SetToolTip(this.lblLatitude, resources.GetString("lblLatitude.ToolTip"));
            // 
            // grpStatus
            // 
            resources.ApplyResources(this.grpStatus, "grpStatus");
            this.grpStatus.Controls.Add(this.lblNtripAge);
            this.grpStatus.Controls.Add(this.lblNtripNum);
            this.grpStatus.Controls.Add(this.lblNtripAgeTitle);
            this.grpStatus.Controls.Add(this.lblNtripNumTitle);
            this.grpStatus.Controls.Add(this.pbxNtrip);
            this.grpStatus.Controls.Add(this.label1);
            this.grpStatus.Controls.Add(this.lblDiskStatusLights);
            this.grpStatus.Controls.Add(this.lblEthernerLogLights);
            this.grpStatus.Controls.Add(this.prgDiskUse);
            this.grpStatus.Controls.Add(this.lblDiskStatus);
            this.grpStatus.Controls.Add(this.GAMSStatus);
            this.grpStatus.Controls.Add(this.NavStatus);
            this.grpStatus.Controls.Add(this.IMUStatus);
            this.grpStatus.Controls.Add(this.PosMode);
            this.grpStatus.Controls.Add(this.lblCurrentLoggingStatus);
            this.grpStatus.Controls.Add(this.lblDiskUsage);
            this.grpStatus.Controls.Add(this.lblDiskStatusShow);
            this.grpStatus.Controls.Add(this.lblEthernetLog);
            this.grpStatus.Controls.Add(this.lblGAMS);
            this.grpStatus.Controls.Add(this.lblNavStatus);
            this.grpStatus.Controls.Add(this.lblIMUStatus);
            this.grpStatus.Controls.Add(this.lblPOSMode);
            this.grpStatus.Name = "grpStatus";
            this.grpStatus.TabStop = false;
            this.tipMessage.SetToolTip(this.grpStatus, resources.GetString("grpStatus.ToolTip"));
            // 
            // lblNtripAge
            // 
            resources.ApplyResources(this.lblNtripAge, "lblNtripAge");
            this.lblNtripAge.Name = "lblNtripAge";
            this.tipMessage.SetToolTip(this.lblNtripAge, resources.GetString("lblNtripAge.ToolTip"));
            // 
            // lblNtripNum
            // 
            resources.ApplyResources(this.lblNtripNum, "lblNtripNum");
            this.lblNtripNum.Name = "lblNtripNum";
            this.tipMessage.SetToolTip(this.lblNtripNum, resources.GetString("lblNtripNum.ToolTip"));
            // 
            // lblNtripAgeTitle
            // 
            resources.ApplyResources(this.lblNtripAgeTitle, "lblNtripAgeTitle");
            this.lblNtripAgeTitle.Name = "lblNtripAgeTitle";
            this.tipMessage.SetToolTip(this.lblNtripAgeTitle, resources.GetString("lblNtripAgeTitle.ToolTip"));
            // 
            // lblNtripNumTitle
            // 
            resources.ApplyResources(this.lblNtripNumTitle, "lblNtripNumTitle");
            this.lblNtripNumTitle.Name = "lblNtripNumTitle";
            this.tipMessage.SetToolTip(this.lblNtripNumTitle, resources.GetString("lblNtripNumTitle.ToolTip"));
            // 
            // pbxNtrip
            // 
            resources.ApplyResources(this.pbxNtrip, "pbxNtrip");
            this.pbxNtrip.Image = global::bravaDor.Properties.Resources.close1;
            this.pbxNtrip.Name = "pbxNtrip";
            this.pbxNtrip.TabStop = false;
            this.tipMessage.SetToolTip(this.pbxNtrip, resources.GetString("pbxNtrip.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.tipMessage.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // lblDiskStatusLights
            // 
            resources.ApplyResources(this.lblDiskStatusLights, "lblDiskStatusLights");
            this.lblDiskStatusLights.Image = global::bravaDor.Properties.Resources.close1;
            this.lblDiskStatusLights.Name = "lblDiskStatusLights";
            this.lblDiskStatusLights.TabStop = false;
            this.tipMessage.SetToolTip(this.lblDiskStatusLights, resources.GetString("lblDiskStatusLights.ToolTip"));
            // 
            // lblEthernerLogLights
            // 
            resources.ApplyResources(this.lblEthernerLogLights, "lblEthernerLogLights");
            this.lblEthernerLogLights.Image = global::bravaDor.Properties.Resources.close1;
            this.lblEthernerLogLights.Name = "lblEthernerLogLights";
            this.lblEthernerLogLights.TabStop = false;
            this.tipMessage.SetToolTip(this.lblEthernerLogLights, resources.GetString("lblEthernerLogLights.ToolTip"));
            // 
            // prgDiskUse
            // 
            resources.ApplyResources(this.prgDiskUse, "prgDiskUse");
            this.prgDiskUse.Name = "prgDiskUse";
            this.tipMessage.SetToolTip(this.prgDiskUse, resources.GetString("prgDiskUse.ToolTip"));
            this.prgDiskUse.MouseEnter += new System.EventHandler(this.prgDiskUse_MouseEnter);
            // 
            // lblDiskStatus
            // 
            resources.ApplyResources(this.lblDiskStatus, "lblDiskStatus");
            this.lblDiskStatus.Name = "lblDiskStatus";
            this.tipMessage.SetToolTip(this.lblDiskStatus, resources.GetString("lblDiskStatus.ToolTip"));
            // 
            // GAMSStatus
            // 
            resources.ApplyResources(this.GAMSStatus, "GAMSStatus");
            this.GAMSStatus.Name = "GAMSStatus";
            this.tipMessage.SetToolTip(this.GAMSStatus, resources.GetString("GAMSStatus.ToolTip"));
            // 
            // NavStatus
            // 
            resources.ApplyResources(this.NavStatus, "NavStatus");
            this.NavStatus.Name = "NavStatus";
            this.tipMessage.SetToolTip(this.NavStatus, resources.GetString("NavStatus.ToolTip"));
            // 
            // IMUStatus
            // 
            resources.ApplyResources(this.IMUStatus, "IMUStatus");
            this.IMUStatus.Name = "IMUStatus";
            this.tipMessage.SetToolTip(this.IMUStatus, resources.GetString("IMUStatus.ToolTip"));
            // 
            // PosMode
            // 
            resources.ApplyResources(this.PosMode, "PosMode");
            this.PosMode.Name = "PosMode";
            this.tipMessage.SetToolTip(this.PosMode, resources.GetString("PosMode.ToolTip"));
            // 
            // lblCurrentLoggingStatus
            // 
            resources.ApplyResources(this.lblCurrentLoggingStatus, "lblCurrentLoggingStatus");
            this.lblCurrentLoggingStatus.Name = "lblCurrentLoggingStatus";
            this.tipMessage.SetToolTip(this.lblCurrentLoggingStatus, resources.GetString("lblCurrentLoggingStatus.ToolTip"));
            // 
            // lblDiskUsage
            // 
            resources.ApplyResources(this.lblDiskUsage, "lblDiskUsage");
            this.lblDiskUsage.Name = "lblDiskUsage";
            this.tipMessage.SetToolTip(this.lblDiskUsage, resources.GetString("lblDiskUsage.ToolTip"));
            // 
            // lblDiskStatusShow
            // 
            resources.ApplyResources(this.lblDiskStatusShow, "lblDiskStatusShow");
            this.lblDiskStatusShow.Name = "lblDiskStatusShow";
            this.tipMessage.SetToolTip(this.lblDiskStatusShow, resources.GetString("lblDiskStatusShow.ToolTip"));
            // 
            // lblEthernetLog
            // 
            resources.ApplyResources(this.lblEthernetLog, "lblEthernetLog");
            this.lblEthernetLog.Name = "lblEthernetLog";
            this.tipMessage.SetToolTip(this.lblEthernetLog, resources.GetString("lblEthernetLog.ToolTip"));
            // 
            // lblGAMS
            // 
            resources.ApplyResources(this.lblGAMS, "lblGAMS");
            this.lblGAMS.Name = "lblGAMS";
            this.tipMessage.SetToolTip(this.lblGAMS, resources.GetString("lblGAMS.ToolTip"));
            // 
            // lblNavStatus
            // 
            resources.ApplyResources(this.lblNavStatus, "lblNavStatus");
            this.lblNavStatus.Name = "lblNavStatus";
            this.tipMessage.SetToolTip(this.lblNavStatus, resources.GetString("lblNavStatus.ToolTip"));
            // 
            // lblIMUStatus
            // 
            resources.ApplyResources(this.lblIMUStatus, "lblIMUStatus");
            this.lblIMUStatus.Name = "lblIMUStatus";
            this.tipMessage.SetToolTip(this.lblIMUStatus, resources.GetString("lblIMUStatus.ToolTip"));
            // 
            // lblPOSMode
            // 
            resources.ApplyResources(this.lblPOSMode, "lblPOSMode");
            this.lblPOSMode.Name = "lblPOSMode";
            this.tipMessage.SetToolTip(this.lblPOSMode, resources.GetString("lblPOSMode.ToolTip"));
            // 
            // panelMain
            // 
            resources.ApplyResources(this.panelMain, "panelMain");
            this.panelMain.Controls.Add(this.grpStatus);
            this.panelMain.Controls.Add(this.grpPosition);
            this.panelMain.Controls.Add(this.grpAttitude);
            this.panelMain.Controls.Add(this.grpEvents);
            this.panelMain.Controls.Add(this.grpVelocity);
            this.panelMain.Controls.Add(this.grpSpeedAndTrack);
            this.panelMain.Controls.Add(this.grpDynamics);
            this.panelMain.Controls.Add(this.grpAccuracy);
            this.panelMain.Name = "panelMain";
            this.tipMessage.SetToolTip(this.panelMain, resources.GetString("panelMain.ToolTip"));
            // 
            // tmrDataAnalysis
            // 
            this.tmrDataAnalysis.Enabled = true;
            this.tmrDataAnalysis.Tick += new System.EventHandler(this.tmrDataAnalysis_Tick);
            // 
            // tmrGetSettings
            // 
            this.tmrGetSettings.Tick += new System.EventHandler(tmrGetSettings_Tick);
            // 
            // bravaDorForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = true;
            this.Name = "bravaDorForm";
            this.tipMessage.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.bravaDorForm_FormClosing);
            this.Load += new System.EventHandler(this.bravaDorForm_Load);
            this.Controls.SetChildIndex(this.menuStrip1, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.statusStrip1, 0);
            this.Controls.SetChildIndex(this.panelMain, 0);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.grpAccuracy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblHeaveStatuslLights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVelocityStatusLights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPositionStatusLights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeadingStatusLights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAttitudeStatusLights)).EndInit();
            this.grpDynamics.ResumeLayout(false);
            this.grpDynamics.PerformLayout();
            this.grpSpeedAndTrack.ResumeLayout(false);
            this.grpSpeedAndTrack.PerformLayout();
            this.grpVelocity.ResumeLayout(false);
            this.grpVelocity.PerformLayout();
            this.grpEvents.ResumeLayout(false);
            this.grpEvents.PerformLayout();
            this.grpAttitude.ResumeLayout(false);
            this.grpAttitude.PerformLayout();
            this.grpPosition.ResumeLayout(false);
            this.grpPosition.PerformLayout();
            this.grpStatus.ResumeLayout(false);
            this.grpStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNtrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiskStatusLights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEthernerLogLights)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

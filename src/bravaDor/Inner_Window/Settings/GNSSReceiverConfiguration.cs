/*
 * Shows a fixed-size dialog that edits the serial-port settings of a primary and a secondary GNSS
 * receiver, one tab each, stored inside a shared AllSettings object. The constructor builds the
 * controls and copies the current receiver parameters into them. Apply reads every control back
 * into a new ParaGNSSReceiver, stores it in that AllSettings, and passes the settings to the
 * GNSSReceiverSettingsChanged delegate, whose result picks the tooltip shown. OK runs Apply and
 * then closes the form. The caller must assign the delegate before Apply is used; a call through a
 * null delegate throws, and the catch branch then shows the load-failure box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ParamSets;
using System.Threading;
using bravaDor.Inner_Window.View;
#region namespace
namespace bravaDor.Inner_Window.Settings
{
    public class GNSSReceiverConfiguration : System.Windows.Forms.Form
    {
        #region member variable
        /// <summary>
        /// Working receiver parameters. At first this is the same object as
        /// inputSettings.GNSSReceiverSettings. Each Apply replaces it with a newly built object,
        /// and a failed Apply restores a clone of the previous one.
        /// </summary>
        private ParaGNSSReceiver paraGNSSReceiver;
        /// <summary>
        /// The caller's AllSettings object, held by reference, so Apply changes the caller's
        /// instance in place.
        /// </summary>
        private AllSettings settingsData;
        /// <summary>
        /// Called by Apply with the updated settings and the constant 6. A true result shows the
        /// success tooltip and false shows the failure tooltip.
        /// </summary>
        public WhenSettingsChanged GNSSReceiverSettingsChanged;
        #endregion
        #region asynchronous variable definition
        public delegate void SettingsChanged(ParaGNSSReceiver pGNSSR);
        public event SettingsChanged settingsChanged;
        #endregion
        #region control
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox grpSecondaryStopBits;
        private System.Windows.Forms.RadioButton rdoSecondaryTwoBits;
        private System.Windows.Forms.RadioButton rdoSecondaryOneBit;
        private System.Windows.Forms.GroupBox grpSecondaryDataBits;
        private System.Windows.Forms.RadioButton rdoSecondaryEightBits;
        private System.Windows.Forms.RadioButton rdoSecondarySevenBits;
        private System.Windows.Forms.GroupBox grpSecondaryInterfaceStandard;
        private System.Windows.Forms.RadioButton rdoSecondaryRs422;
        private System.Windows.Forms.RadioButton rdoSecondaryRs232;
        private System.Windows.Forms.GroupBox grpSecondaryParity;
        private System.Windows.Forms.RadioButton rdoSecondaryOddParity;
        private System.Windows.Forms.RadioButton rdoSecondaryEvenParity;
        private System.Windows.Forms.RadioButton rdoSecondaryNoneParity;
        private System.Windows.Forms.ComboBox cboSecondaryBaudRate;
        private System.Windows.Forms.Label lblSecondaryBaudRate;
        private System.Windows.Forms.GroupBox grpSecondaryGNSS;
        private System.Windows.Forms.GroupBox grpSecondaryAutoConfiguration;
        private System.Windows.Forms.RadioButton rdoSecondaryDisabled;
        private System.Windows.Forms.RadioButton rdoSecondaryEnabled;
        private System.Windows.Forms.ComboBox cboSecondaryUpdate;
        private System.Windows.Forms.Label lblSecondaryUpdate;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox grpPrimaryStopBits;
        private System.Windows.Forms.RadioButton rdoPrimaryTwoBits;
        private System.Windows.Forms.RadioButton rdoPrimaryOneBit;
        private System.Windows.Forms.GroupBox grpPrimaryDataBits;
        private System.Windows.Forms.RadioButton rdoPrimaryEightBits;
        private System.Windows.Forms.RadioButton rdoPrimarySevenBits;
        private System.Windows.Forms.GroupBox grpPrimaryInterfaceStandard;
        private System.Windows.Forms.RadioButton rdoPrimaryRs422;
        private System.Windows.Forms.RadioButton rdoPrimaryRs232;
        private System.Windows.Forms.GroupBox grpPrimaryParity;
        private System.Windows.Forms.RadioButton rdoPrimaryOddParity;
        private System.Windows.Forms.RadioButton rdoPrimaryEvenParity;
        private System.Windows.Forms.RadioButton rdoPrimaryNoneParity;
        private System.Windows.Forms.ComboBox cboPrimaryBaudRate;
        private System.Windows.Forms.Label lblPrimaryBaudRate;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox grpAutoConfiguration;
        private System.Windows.Forms.RadioButton rdoPrimaryDisabled;
        private System.Windows.Forms.RadioButton rdoPrimaryEnabled;
        private System.Windows.Forms.ComboBox cboPrimaryUpdate;
        private System.Windows.Forms.Label lblPrimaryUpdate;
        private TabControl tabGNSSReceiver;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// SNStatus is accepted but not read here.
        /// </summary>
        public GNSSReceiverConfiguration(AllSettings inputSettings, int SNStatus)
        {
            InitializeComponent();
            paraGNSSReceiver = inputSettings.GNSSReceiverSettings;
            settingsData = inputSettings;
            resetControl(inputSettings.GNSSReceiverSettings);
        }
        /// <summary>
        /// 重置控件
        /// </summary>
        /// <param name="pgr"></param>
        private void resetControl(ParaGNSSReceiver pgr)
        {
            #region 主
            // The Update enum value is used directly as the combo index, so its order must match
            // the eight entries loaded into cboPrimaryUpdate. A value outside 0..7 makes the
            // SelectedIndex assignment throw ArgumentOutOfRangeException.
            cboPrimaryUpdate.SelectedIndex = (int)paraGNSSReceiver.PrimaryBasicPortPara.Update;
            // The baud-rate combo index is the enum value minus 6, clamped at 0. Example: 7 gives
            // index 1, while 3 gives 0. The combo holds only two items, so a value above 7 gives
            // an index past the end and the assignment throws. Apply reverses this with +6.
            cboPrimaryBaudRate.SelectedIndex = ((int)paraGNSSReceiver.PrimaryBasicPortPara.BaudRate - 6) < 0 ? 0 : ((int)paraGNSSReceiver.PrimaryBasicPortPara.BaudRate - 6);
            // Checking one radio button in a group box clears its sibling, so setting one of each
            // pair is enough.
            if (!paraGNSSReceiver.PrimaryAutoConfiguration)
            {
                rdoPrimaryDisabled.Checked = true;
            }
            else
            {
                rdoPrimaryEnabled.Checked = true;
            }
            // A parity value other than these three cases leaves the parity buttons as they are.
            switch (paraGNSSReceiver.PrimaryBasicPortPara.Parity)
            {
                case ParityStyle.NoneParity:
                    rdoPrimaryNoneParity.Checked = true;
                    break;
                case ParityStyle.OddParity:
                    rdoPrimaryOddParity.Checked = true;
                    break;
                case ParityStyle.EvenParity:
                    rdoPrimaryEvenParity.Checked = true;
                    break;
            }
            // Any value other than EightBits selects seven data bits, and the stop-bit and
            // interface checks below work the same way with their own default.
            if (paraGNSSReceiver.PrimaryBasicPortPara.DataBits == DataBitsStyle.EightBits)
            {
                rdoPrimaryEightBits.Checked = true;
            }
            else
            {
                rdoPrimarySevenBits.Checked = true;
            }
            if (paraGNSSReceiver.PrimaryBasicPortPara.StopBits == StopBitsStyle.OneBit)
            {
                rdoPrimaryOneBit.Checked = true;
            }
            else
            {
                rdoPrimaryTwoBits.Checked = true;
            }
            if (paraGNSSReceiver.PrimaryBasicPortPara.InterfaceStandard == InterfaceStandardStyle.Rs232)
            {
                rdoPrimaryRs232.Checked = true;
            }
            else
            {
                rdoPrimaryRs422.Checked = true;
            }
            #endregion
            #region 备
            // The secondary tab uses the same mapping as the primary one, with the same index
            // ranges and the same -6 baud offset.
            cboSecondaryUpdate.SelectedIndex = (int)paraGNSSReceiver.SecondaryBasicPortPara.Update;
            cboSecondaryBaudRate.SelectedIndex = ((int)paraGNSSReceiver.SecondaryBasicPortPara.BaudRate - 6) < 0 ? 0 : ((int)paraGNSSReceiver.SecondaryBasicPortPara.BaudRate - 6);
            if (!paraGNSSReceiver.SecondaryAutoConfiguration)
            {
                rdoSecondaryDisabled.Checked = true;
            }
            else
            {
                rdoSecondaryEnabled.Checked = true;
            }
            switch (paraGNSSReceiver.SecondaryBasicPortPara.Parity)
            {
                case ParityStyle.NoneParity:
                    rdoSecondaryNoneParity.Checked = true;
                    break;
                case ParityStyle.OddParity:
                    rdoSecondaryOddParity.Checked = true;
                    break;
                case ParityStyle.EvenParity:
                    rdoSecondaryEvenParity.Checked = true;
                    break;
            }
            if (paraGNSSReceiver.SecondaryBasicPortPara.DataBits == DataBitsStyle.EightBits)
            {
                rdoSecondaryEightBits.Checked = true;
            }
            else
            {
                rdoSecondarySevenBits.Checked = true;
            }
            if (paraGNSSReceiver.SecondaryBasicPortPara.StopBits == StopBitsStyle.OneBit)
            {
                rdoSecondaryOneBit.Checked = true;
            }
            else
            {
                rdoSecondaryTwoBits.Checked = true;
            }
            if (paraGNSSReceiver.SecondaryBasicPortPara.InterfaceStandard == InterfaceStandardStyle.Rs232)
            {
                rdoSecondaryRs232.Checked = true;
            }
            else
            {
                rdoSecondaryRs422.Checked = true;
            }
            #endregion
        }
        /// <summary>
        /// 控件恢复初始状态
        /// </summary>
        public void initControl()
        {
            // Only the controls are reset. paraGNSSReceiver and settingsData stay unchanged until
            // Apply reads the controls. Baud index 0 corresponds to enum value 6.
            cboPrimaryUpdate.SelectedIndex = 0;
            rdoPrimaryDisabled.Checked = true;
            cboPrimaryBaudRate.SelectedIndex = 0;
            rdoPrimaryRs232.Checked = true;
            rdoPrimaryNoneParity.Checked = true;
            rdoPrimarySevenBits.Checked = true;
            rdoPrimaryOneBit.Checked = true;
            cboSecondaryUpdate.SelectedIndex = 0;
            rdoSecondaryDisabled.Checked = true;
            cboSecondaryBaudRate.SelectedIndex = 0;
            rdoSecondaryRs232.Checked = true;
            rdoSecondaryNoneParity.Checked = true;
            rdoSecondarySevenBits.Checked = true;
            rdoSecondaryOneBit.Checked = true;
        }
        /// <summary>
        /// 点击“应用”按钮应用所有配置参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // The backup is taken before the field is replaced, so the catch branch can restore
            // it.
            ParaGNSSReceiver paraGNSSRBAK = paraGNSSReceiver.Clone() as ParaGNSSReceiver;
            try
            {
                // A fresh object is filled in, so these writes never touch the object that
                // settingsData or the caller held before.
                paraGNSSReceiver = new ParaGNSSReceiver();
                paraGNSSReceiver.PrimaryBasicPortPara.Update = (UpdateRange)cboPrimaryUpdate.SelectedIndex;
                // Inverse of the -6 offset in resetControl: index 0 becomes enum value 6, and
                // index 1 becomes 7.
                paraGNSSReceiver.PrimaryBasicPortPara.BaudRate = (BaudRateRange)(cboPrimaryBaudRate.SelectedIndex + 6);
                // Auto configuration counts as enabled whenever the Disabled button is not
                // checked.
                paraGNSSReceiver.PrimaryAutoConfiguration = (rdoPrimaryDisabled.Checked ? false : true);
                // The integers are cast straight to the enums. The mapping is None to 0, Odd to 1,
                // and anything else to 2, so the enum members must have these numeric values for a
                // read-back to match what resetControl shows.
                paraGNSSReceiver.PrimaryBasicPortPara.Parity = (ParityStyle)(rdoPrimaryNoneParity.Checked ? 0 : (rdoPrimaryOddParity.Checked ? 1 : 2));
                // Eight bits maps to 0 and seven to 1. Stop bits and interface standard below
                // follow the same 0/1 pattern, with One bit and RS-232 as 0.
                paraGNSSReceiver.PrimaryBasicPortPara.DataBits = (DataBitsStyle)(rdoPrimaryEightBits.Checked ? 0 : 1);
                paraGNSSReceiver.PrimaryBasicPortPara.StopBits = (StopBitsStyle)(rdoPrimaryOneBit.Checked ? 0 : 1);
                paraGNSSReceiver.PrimaryBasicPortPara.InterfaceStandard = (InterfaceStandardStyle)(rdoPrimaryRs232.Checked ? 0 : 1);

                paraGNSSReceiver.SecondaryBasicPortPara.Update = (UpdateRange)cboSecondaryUpdate.SelectedIndex;
                paraGNSSReceiver.SecondaryBasicPortPara.BaudRate = (BaudRateRange)(cboSecondaryBaudRate.SelectedIndex + 6);
                paraGNSSReceiver.SecondaryAutoConfiguration = (rdoSecondaryDisabled.Checked ? false : true);
                paraGNSSReceiver.SecondaryBasicPortPara.Parity = (ParityStyle)(rdoSecondaryNoneParity.Checked ? 0 : (rdoSecondaryOddParity.Checked ? 1 : 2));
                paraGNSSReceiver.SecondaryBasicPortPara.DataBits = (DataBitsStyle)(rdoSecondaryEightBits.Checked ? 0 : 1);
                paraGNSSReceiver.SecondaryBasicPortPara.StopBits = (StopBitsStyle)(rdoSecondaryOneBit.Checked ? 0 : 1);
                paraGNSSReceiver.SecondaryBasicPortPara.InterfaceStandard = (InterfaceStandardStyle)(rdoSecondaryRs232.Checked ? 0 : 1);
               
                // The new settings are stored before the delegate runs, so the handler sees them
                // through settingsData.
                settingsData.GNSSReceiverSettings = paraGNSSReceiver;
                // The handler runs synchronously on the UI thread. Any exception it throws ends up
                // in the catch branch below.
                if (GNSSReceiverSettingsChanged(settingsData, 6))
                {
                    // Only a UI culture named exactly "zh-CN" gets the Chinese text; every other
                    // culture gets English. The tooltip appears at the button's centre for 1500
                    // ms.
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN") toolTip.Show("配置成功", btnApply, btnApply.Width / 2, btnApply.Height / 2, 1500);
                    else toolTip.Show("Configuration Success", btnApply, btnApply.Width / 2, btnApply.Height / 2, 1500);
                }
                else
                {
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN") toolTip.Show("配置失败", btnApply, btnApply.Width / 2, btnApply.Height / 2, 1500);
                    else toolTip.Show("Configuration Failure", btnApply, btnApply.Width / 2, btnApply.Height / 2, 1500);
                }
            }
            catch (Exception)
            {
                // Only the form's own field is rolled back. settingsData.GNSSReceiverSettings
                // keeps whatever was assigned before the exception.
                paraGNSSReceiver = paraGNSSRBAK;
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                {
                    // A modal message box, so the handler waits here until the user dismisses it.
                    CryMsgBox msg = new CryMsgBox("数据装载失败", "提示信息", MsgBoxIcon.Error);
                    msg.ShowDialog();
                }
                else
                {
                    CryMsgBox msg = new CryMsgBox("Data loading failed", "Tips", MsgBoxIcon.Error);
                    msg.ShowDialog();
                }
            }
        }
        /// <summary>
        /// 点击关闭按钮关闭配置界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 点击确认按钮，应用数据并且关闭配置界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Apply runs in full, including its tooltip or error box. The form then closes whether
            // the apply succeeded or not.
            this.btnApply_Click(sender, e);
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns the tooltip along with the form, when disposing is
            // true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, nests the radio buttons in their group boxes and tabs, and loads
        /// texts, positions and combo items from the form's resources. The two baud items and eight
        /// update items loaded here set the valid index ranges that resetControl and Apply rely on.
        /// Layout is suspended while building and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GNSSReceiverConfiguration));
            this.btnOk = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grpSecondaryStopBits = new System.Windows.Forms.GroupBox();
            this.rdoSecondaryTwoBits = new System.Windows.Forms.RadioButton();
            this.rdoSecondaryOneBit = new System.Windows.Forms.RadioButton();
            this.grpSecondaryDataBits = new System.Windows.Forms.GroupBox();
            this.rdoSecondaryEightBits = new System.Windows.Forms.RadioButton();
            this.rdoSecondarySevenBits = new System.Windows.Forms.RadioButton();
            this.grpSecondaryInterfaceStandard = new System.Windows.Forms.GroupBox();
            this.rdoSecondaryRs422 = new System.Windows.Forms.RadioButton();
            this.rdoSecondaryRs232 = new System.Windows.Forms.RadioButton();
            this.grpSecondaryParity = new System.Windows.Forms.GroupBox();
            this.rdoSecondaryOddParity = new System.Windows.Forms.RadioButton();
            this.rdoSecondaryEvenParity = new System.Windows.Forms.RadioButton();
            this.rdoSecondaryNoneParity = new System.Windows.Forms.RadioButton();
            this.cboSecondaryBaudRate = new System.Windows.Forms.ComboBox();
            this.lblSecondaryBaudRate = new System.Windows.Forms.Label();
            this.grpSecondaryGNSS = new System.Windows.Forms.GroupBox();
            this.grpSecondaryAutoConfiguration = new System.Windows.Forms.GroupBox();
            this.rdoSecondaryDisabled = new System.Windows.Forms.RadioButton();
            this.rdoSecondaryEnabled = new System.Windows.Forms.RadioButton();
            this.cboSecondaryUpdate = new System.Windows.Forms.ComboBox();
            this.lblSecondaryUpdate = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.grpPrimaryStopBits = new System.Windows.Forms.GroupBox();
            this.rdoPrimaryTwoBits = new System.Windows.Forms.RadioButton();
            this.rdoPrimaryOneBit = new System.Windows.Forms.RadioButton();
            this.grpPrimaryDataBits = new System.Windows.Forms.GroupBox();
            this.rdoPrimaryEightBits = new System.Windows.Forms.RadioButton();
            this.rdoPrimarySevenBits = new System.Windows.Forms.RadioButton();
            this.grpPrimaryInterfaceStandard = new System.Windows.Forms.GroupBox();
            this.rdoPrimaryRs422 = new System.Windows.Forms.RadioButton();
            this.rdoPrimaryRs232 = new System.Windows.Forms.RadioButton();
            this.grpPrimaryParity = new System.Windows.Forms.GroupBox();
            this.rdoPrimaryOddParity = new System.Windows.Forms.RadioButton();
            this.rdoPrimaryEvenParity = new System.Windows.Forms.RadioButton();
            this.rdoPrimaryNoneParity = new System.Windows.Forms.RadioButton();
            this.cboPrimaryBaudRate = new System.Windows.Forms.ComboBox();
            this.lblPrimaryBaudRate = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.grpAutoConfiguration = new System.Windows.Forms.GroupBox();
            this.rdoPrimaryDisabled = new System.Windows.Forms.RadioButton();
            this.rdoPrimaryEnabled = new System.Windows.Forms.RadioButton();
            this.cboPrimaryUpdate = new System.Windows.Forms.ComboBox();
            this.lblPrimaryUpdate = new System.Windows.Forms.Label();
            this.tabGNSSReceiver = new System.Windows.Forms.TabControl();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpSecondaryStopBits.SuspendLayout();
            this.grpSecondaryDataBits.SuspendLayout();
            this.grpSecondaryInterfaceStandard.SuspendLayout();
            this.grpSecondaryParity.SuspendLayout();
            this.grpSecondaryGNSS.SuspendLayout();
            this.grpSecondaryAutoConfiguration.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.grpPrimaryStopBits.SuspendLayout();
            this.grpPrimaryDataBits.SuspendLayout();
            this.grpPrimaryInterfaceStandard.SuspendLayout();
            this.grpPrimaryParity.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.grpAutoConfiguration.SuspendLayout();
            this.tabGNSSReceiver.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnApply
            // 
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.grpSecondaryGNSS);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grpSecondaryStopBits);
            this.groupBox1.Controls.Add(this.grpSecondaryDataBits);
            this.groupBox1.Controls.Add(this.grpSecondaryInterfaceStandard);
            this.groupBox1.Controls.Add(this.grpSecondaryParity);
            this.groupBox1.Controls.Add(this.cboSecondaryBaudRate);
            this.groupBox1.Controls.Add(this.lblSecondaryBaudRate);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // grpSecondaryStopBits
            // 
            this.grpSecondaryStopBits.Controls.Add(this.rdoSecondaryTwoBits);
            this.grpSecondaryStopBits.Controls.Add(this.rdoSecondaryOneBit);
            resources.ApplyResources(this.grpSecondaryStopBits, "grpSecondaryStopBits");
            this.grpSecondaryStopBits.Name = "grpSecondaryStopBits";
            this.grpSecondaryStopBits.TabStop = false;
            // 
            // rdoSecondaryTwoBits
            // 
            resources.ApplyResources(this.rdoSecondaryTwoBits, "rdoSecondaryTwoBits");
            this.rdoSecondaryTwoBits.Name = "rdoSecondaryTwoBits";
            this.rdoSecondaryTwoBits.TabStop = true;
            this.rdoSecondaryTwoBits.UseVisualStyleBackColor = true;
            // 
            // rdoSecondaryOneBit
            // 
            resources.ApplyResources(this.rdoSecondaryOneBit, "rdoSecondaryOneBit");
            this.rdoSecondaryOneBit.Name = "rdoSecondaryOneBit";
            this.rdoSecondaryOneBit.TabStop = true;
            this.rdoSecondaryOneBit.UseVisualStyleBackColor = true;
            // 
            // grpSecondaryDataBits
            // 
            this.grpSecondaryDataBits.Controls.Add(this.rdoSecondaryEightBits);
            this.grpSecondaryDataBits.Controls.Add(this.rdoSecondarySevenBits);
            resources.ApplyResources(this.grpSecondaryDataBits, "grpSecondaryDataBits");
            this.grpSecondaryDataBits.Name = "grpSecondaryDataBits";
            this.grpSecondaryDataBits.TabStop = false;
            // 
            // rdoSecondaryEightBits
            // 
            resources.ApplyResources(this.rdoSecondaryEightBits, "rdoSecondaryEightBits");
            this.rdoSecondaryEightBits.Name = "rdoSecondaryEightBits";
            this.rdoSecondaryEightBits.TabStop = true;
            this.rdoSecondaryEightBits.UseVisualStyleBackColor = true;
            // 
            // rdoSecondarySevenBits
            // 
            resources.ApplyResources(this.rdoSecondarySevenBits, "rdoSecondarySevenBits");
            this.rdoSecondarySevenBits.Name = "rdoSecondarySevenBits";
            this.rdoSecondarySevenBits.TabStop = true;
            this.rdoSecondarySevenBits.UseVisualStyleBackColor = true;
            // 
            // grpSecondaryInterfaceStandard
            // 
            this.grpSecondaryInterfaceStandard.Controls.Add(this.rdoSecondaryRs422);
            this.grpSecondaryInterfaceStandard.Controls.Add(this.rdoSecondaryRs232);
            resources.ApplyResources(this.grpSecondaryInterfaceStandard, "grpSecondaryInterfaceStandard");
            this.grpSecondaryInterfaceStandard.Name = "grpSecondaryInterfaceStandard";
            this.grpSecondaryInterfaceStandard.TabStop = false;
            // 
            // rdoSecondaryRs422
            // 
            resources.ApplyResources(this.rdoSecondaryRs422, "rdoSecondaryRs422");
            this.rdoSecondaryRs422.Name = "rdoSecondaryRs422";
            this.rdoSecondaryRs422.TabStop = true;
            this.rdoSecondaryRs422.UseVisualStyleBackColor = true;
            // 
            // rdoSecondaryRs232
            // 
            resources.ApplyResources(this.rdoSecondaryRs232, "rdoSecondaryRs232");
            this.rdoSecondaryRs232.Name = "rdoSecondaryRs232";
            this.rdoSecondaryRs232.TabStop = true;
            this.rdoSecondaryRs232.UseVisualStyleBackColor = true;
            // 
            // grpSecondaryParity
            // 
            this.grpSecondaryParity.Controls.Add(this.rdoSecondaryOddParity);
            this.grpSecondaryParity.Controls.Add(this.rdoSecondaryEvenParity);
            this.grpSecondaryParity.Controls.Add(this.rdoSecondaryNoneParity);
            resources.ApplyResources(this.grpSecondaryParity, "grpSecondaryParity");
            this.grpSecondaryParity.Name = "grpSecondaryParity";
            this.grpSecondaryParity.TabStop = false;
            // 
            // rdoSecondaryOddParity
            // 
            resources.ApplyResources(this.rdoSecondaryOddParity, "rdoSecondaryOddParity");
            this.rdoSecondaryOddParity.Name = "rdoSecondaryOddParity";
            this.rdoSecondaryOddParity.TabStop = true;
            this.rdoSecondaryOddParity.UseVisualStyleBackColor = true;
            // 
            // rdoSecondaryEvenParity
            // 
            resources.ApplyResources(this.rdoSecondaryEvenParity, "rdoSecondaryEvenParity");
            this.rdoSecondaryEvenParity.Name = "rdoSecondaryEvenParity";
            this.rdoSecondaryEvenParity.TabStop = true;
            this.rdoSecondaryEvenParity.UseVisualStyleBackColor = true;
            // 
            // rdoSecondaryNoneParity
            // 
            resources.ApplyResources(this.rdoSecondaryNoneParity, "rdoSecondaryNoneParity");
            this.rdoSecondaryNoneParity.Name = "rdoSecondaryNoneParity";
            this.rdoSecondaryNoneParity.TabStop = true;
            this.rdoSecondaryNoneParity.UseVisualStyleBackColor = true;
            // 
            // cboSecondaryBaudRate
            // 
            this.cboSecondaryBaudRate.FormattingEnabled = true;
            this.cboSecondaryBaudRate.Items.AddRange(new object[] {
            resources.GetString("cboSecondaryBaudRate.Items"),
            resources.GetString("cboSecondaryBaudRate.Items1")});
            resources.ApplyResources(this.cboSecondaryBaudRate, "cboSecondaryBaudRate");
            this.cboSecondaryBaudRate.Name = "cboSecondaryBaudRate";
            // 
            // lblSecondaryBaudRate
            // 
            resources.ApplyResources(this.lblSecondaryBaudRate, "lblSecondaryBaudRate");
            this.lblSecondaryBaudRate.Name = "lblSecondaryBaudRate";
            // 
            // grpSecondaryGNSS
            // 
            this.grpSecondaryGNSS.Controls.Add(this.grpSecondaryAutoConfiguration);
            this.grpSecondaryGNSS.Controls.Add(this.cboSecondaryUpdate);
            this.grpSecondaryGNSS.Controls.Add(this.lblSecondaryUpdate);
            resources.ApplyResources(this.grpSecondaryGNSS, "grpSecondaryGNSS");
            this.grpSecondaryGNSS.Name = "grpSecondaryGNSS";
            this.grpSecondaryGNSS.TabStop = false;
            // 
            // grpSecondaryAutoConfiguration
            // 
            this.grpSecondaryAutoConfiguration.Controls.Add(this.rdoSecondaryDisabled);
            this.grpSecondaryAutoConfiguration.Controls.Add(this.rdoSecondaryEnabled);
            resources.ApplyResources(this.grpSecondaryAutoConfiguration, "grpSecondaryAutoConfiguration");
            this.grpSecondaryAutoConfiguration.Name = "grpSecondaryAutoConfiguration";
            this.grpSecondaryAutoConfiguration.TabStop = false;
            // 
            // rdoSecondaryDisabled
            // 
            resources.ApplyResources(this.rdoSecondaryDisabled, "rdoSecondaryDisabled");
            this.rdoSecondaryDisabled.Name = "rdoSecondaryDisabled";
            this.rdoSecondaryDisabled.TabStop = true;
            this.rdoSecondaryDisabled.UseVisualStyleBackColor = true;
            // 
            // rdoSecondaryEnabled
            // 
            resources.ApplyResources(this.rdoSecondaryEnabled, "rdoSecondaryEnabled");
            this.rdoSecondaryEnabled.Name = "rdoSecondaryEnabled";
            this.rdoSecondaryEnabled.TabStop = true;
            this.rdoSecondaryEnabled.UseVisualStyleBackColor = true;
            // 
            // cboSecondaryUpdate
            // 
            this.cboSecondaryUpdate.FormattingEnabled = true;
            this.cboSecondaryUpdate.Items.AddRange(new object[] {
            resources.GetString("cboSecondaryUpdate.Items"),
            resources.GetString("cboSecondaryUpdate.Items1"),
            resources.GetString("cboSecondaryUpdate.Items2"),
            resources.GetString("cboSecondaryUpdate.Items3"),
            resources.GetString("cboSecondaryUpdate.Items4"),
            resources.GetString("cboSecondaryUpdate.Items5"),
            resources.GetString("cboSecondaryUpdate.Items6"),
            resources.GetString("cboSecondaryUpdate.Items7")});
            resources.ApplyResources(this.cboSecondaryUpdate, "cboSecondaryUpdate");
            this.cboSecondaryUpdate.Name = "cboSecondaryUpdate";
            // 
            // lblSecondaryUpdate
            // 
            resources.ApplyResources(this.lblSecondaryUpdate, "lblSecondaryUpdate");
            this.lblSecondaryUpdate.Name = "lblSecondaryUpdate";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.groupBox12);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.grpPrimaryStopBits);
            this.groupBox8.Controls.Add(this.grpPrimaryDataBits);
            this.groupBox8.Controls.Add(this.grpPrimaryInterfaceStandard);
            this.groupBox8.Controls.Add(this.grpPrimaryParity);
            this.groupBox8.Controls.Add(this.cboPrimaryBaudRate);
            this.groupBox8.Controls.Add(this.lblPrimaryBaudRate);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // grpPrimaryStopBits
            // 
            this.grpPrimaryStopBits.Controls.Add(this.rdoPrimaryTwoBits);
            this.grpPrimaryStopBits.Controls.Add(this.rdoPrimaryOneBit);
            resources.ApplyResources(this.grpPrimaryStopBits, "grpPrimaryStopBits");
            this.grpPrimaryStopBits.Name = "grpPrimaryStopBits";
            this.grpPrimaryStopBits.TabStop = false;
            // 
            // rdoPrimaryTwoBits
            // 
            resources.ApplyResources(this.rdoPrimaryTwoBits, "rdoPrimaryTwoBits");
            this.rdoPrimaryTwoBits.Name = "rdoPrimaryTwoBits";
            this.rdoPrimaryTwoBits.TabStop = true;
            this.rdoPrimaryTwoBits.UseVisualStyleBackColor = true;
            // 
            // rdoPrimaryOneBit
            // 
            resources.ApplyResources(this.rdoPrimaryOneBit, "rdoPrimaryOneBit");
            this.rdoPrimaryOneBit.Name = "rdoPrimaryOneBit";
            this.rdoPrimaryOneBit.TabStop = true;
            this.rdoPrimaryOneBit.UseVisualStyleBackColor = true;
            // 
            // grpPrimaryDataBits
            // 
            this.grpPrimaryDataBits.Controls.Add(this.rdoPrimaryEightBits);
            this.grpPrimaryDataBits.Controls.Add(this.rdoPrimarySevenBits);
            resources.ApplyResources(this.grpPrimaryDataBits, "grpPrimaryDataBits");
            this.grpPrimaryDataBits.Name = "grpPrimaryDataBits";
            this.grpPrimaryDataBits.TabStop = false;
            // 
            // rdoPrimaryEightBits
            // 
            resources.ApplyResources(this.rdoPrimaryEightBits, "rdoPrimaryEightBits");
            this.rdoPrimaryEightBits.Name = "rdoPrimaryEightBits";
            this.rdoPrimaryEightBits.TabStop = true;
            this.rdoPrimaryEightBits.UseVisualStyleBackColor = true;
            // 
            // rdoPrimarySevenBits
            // 
            resources.ApplyResources(this.rdoPrimarySevenBits, "rdoPrimarySevenBits");
            this.rdoPrimarySevenBits.Name = "rdoPrimarySevenBits";
            this.rdoPrimarySevenBits.TabStop = true;
            this.rdoPrimarySevenBits.UseVisualStyleBackColor = true;
            // 
            // grpPrimaryInterfaceStandard
            // 
            this.grpPrimaryInterfaceStandard.Controls.Add(this.rdoPrimaryRs422);
            this.grpPrimaryInterfaceStandard.Controls.Add(this.rdoPrimaryRs232);
            resources.ApplyResources(this.grpPrimaryInterfaceStandard, "grpPrimaryInterfaceStandard");
            this.grpPrimaryInterfaceStandard.Name = "grpPrimaryInterfaceStandard";
            this.grpPrimaryInterfaceStandard.TabStop = false;
            // 
            // rdoPrimaryRs422
            // 
            resources.ApplyResources(this.rdoPrimaryRs422, "rdoPrimaryRs422");
            this.rdoPrimaryRs422.Name = "rdoPrimaryRs422";
            this.rdoPrimaryRs422.TabStop = true;
            this.rdoPrimaryRs422.UseVisualStyleBackColor = true;
            // 
            // rdoPrimaryRs232
            // 
            resources.ApplyResources(this.rdoPrimaryRs232, "rdoPrimaryRs232");
            this.rdoPrimaryRs232.Name = "rdoPrimaryRs232";
            this.rdoPrimaryRs232.TabStop = true;
            this.rdoPrimaryRs232.UseVisualStyleBackColor = true;
            // 
            // grpPrimaryParity
            // 
            this.grpPrimaryParity.Controls.Add(this.rdoPrimaryOddParity);
            this.grpPrimaryParity.Controls.Add(this.rdoPrimaryEvenParity);
            this.grpPrimaryParity.Controls.Add(this.rdoPrimaryNoneParity);
            resources.ApplyResources(this.grpPrimaryParity, "grpPrimaryParity");
            this.grpPrimaryParity.Name = "grpPrimaryParity";
            this.grpPrimaryParity.TabStop = false;
            // 
            // rdoPrimaryOddParity
            // 
            resources.ApplyResources(this.rdoPrimaryOddParity, "rdoPrimaryOddParity");
            this.rdoPrimaryOddParity.Name = "rdoPrimaryOddParity";
            this.rdoPrimaryOddParity.TabStop = true;
            this.rdoPrimaryOddParity.UseVisualStyleBackColor = true;
            // 
            // rdoPrimaryEvenParity
            // 
            resources.ApplyResources(this.rdoPrimaryEvenParity, "rdoPrimaryEvenParity");
            this.rdoPrimaryEvenParity.Name = "rdoPrimaryEvenParity";
            this.rdoPrimaryEvenParity.TabStop = true;
            this.rdoPrimaryEvenParity.UseVisualStyleBackColor = true;
            // 
            // rdoPrimaryNoneParity
            // 
            resources.ApplyResources(this.rdoPrimaryNoneParity, "rdoPrimaryNoneParity");
            this.rdoPrimaryNoneParity.Name = "rdoPrimaryNoneParity";
            this.rdoPrimaryNoneParity.TabStop = true;
            this.rdoPrimaryNoneParity.UseVisualStyleBackColor = true;
            // 
            // cboPrimaryBaudRate
            // 
            this.cboPrimaryBaudRate.FormattingEnabled = true;
            this.cboPrimaryBaudRate.Items.AddRange(new object[] {
            resources.GetString("cboPrimaryBaudRate.Items"),
            resources.GetString("cboPrimaryBaudRate.Items1")});
            resources.ApplyResources(this.cboPrimaryBaudRate, "cboPrimaryBaudRate");
            this.cboPrimaryBaudRate.Name = "cboPrimaryBaudRate";
            // 
            // lblPrimaryBaudRate
            // 
            resources.ApplyResources(this.lblPrimaryBaudRate, "lblPrimaryBaudRate");
            this.lblPrimaryBaudRate.Name = "lblPrimaryBaudRate";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.grpAutoConfiguration);
            this.groupBox12.Controls.Add(this.cboPrimaryUpdate);
            this.groupBox12.Controls.Add(this.lblPrimaryUpdate);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // grpAutoConfiguration
            // 
            this.grpAutoConfiguration.Controls.Add(this.rdoPrimaryDisabled);
            this.grpAutoConfiguration.Controls.Add(this.rdoPrimaryEnabled);
            resources.ApplyResources(this.grpAutoConfiguration, "grpAutoConfiguration");
            this.grpAutoConfiguration.Name = "grpAutoConfiguration";
            this.grpAutoConfiguration.TabStop = false;
            // 
            // rdoPrimaryDisabled
            // 
            resources.ApplyResources(this.rdoPrimaryDisabled, "rdoPrimaryDisabled");
            this.rdoPrimaryDisabled.Name = "rdoPrimaryDisabled";
            this.rdoPrimaryDisabled.TabStop = true;
            this.rdoPrimaryDisabled.UseVisualStyleBackColor = true;
            // 
            // rdoPrimaryEnabled
            // 
            resources.ApplyResources(this.rdoPrimaryEnabled, "rdoPrimaryEnabled");
            this.rdoPrimaryEnabled.Name = "rdoPrimaryEnabled";
            this.rdoPrimaryEnabled.TabStop = true;
            this.rdoPrimaryEnabled.UseVisualStyleBackColor = true;
            // 
            // cboPrimaryUpdate
            // 
            this.cboPrimaryUpdate.FormattingEnabled = true;
            this.cboPrimaryUpdate.Items.AddRange(new object[] {
            resources.GetString("cboPrimaryUpdate.Items"),
            resources.GetString("cboPrimaryUpdate.Items1"),
            resources.GetString("cboPrimaryUpdate.Items2"),
            resources.GetString("cboPrimaryUpdate.Items3"),
            resources.GetString("cboPrimaryUpdate.Items4"),
            resources.GetString("cboPrimaryUpdate.Items5"),
            resources.GetString("cboPrimaryUpdate.Items6"),
            resources.GetString("cboPrimaryUpdate.Items7")});
            resources.ApplyResources(this.cboPrimaryUpdate, "cboPrimaryUpdate");
            this.cboPrimaryUpdate.Name = "cboPrimaryUpdate";
            // 
            // lblPrimaryUpdate
            // 
            resources.ApplyResources(this.lblPrimaryUpdate, "lblPrimaryUpdate");
            this.lblPrimaryUpdate.Name = "lblPrimaryUpdate";
            // 
            // tabGNSSReceiver
            // 
            this.tabGNSSReceiver.Controls.Add(this.tabPage1);
            this.tabGNSSReceiver.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabGNSSReceiver, "tabGNSSReceiver");
            this.tabGNSSReceiver.Name = "tabGNSSReceiver";
            this.tabGNSSReceiver.SelectedIndex = 0;
            // 
            // GNSSReceiverConfiguration
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tabGNSSReceiver);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GNSSReceiverConfiguration";
            this.ShowIcon = false;
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpSecondaryStopBits.ResumeLayout(false);
            this.grpSecondaryStopBits.PerformLayout();
            this.grpSecondaryDataBits.ResumeLayout(false);
            this.grpSecondaryDataBits.PerformLayout();
            this.grpSecondaryInterfaceStandard.ResumeLayout(false);
            this.grpSecondaryInterfaceStandard.PerformLayout();
            this.grpSecondaryParity.ResumeLayout(false);
            this.grpSecondaryParity.PerformLayout();
            this.grpSecondaryGNSS.ResumeLayout(false);
            this.grpSecondaryGNSS.PerformLayout();
            this.grpSecondaryAutoConfiguration.ResumeLayout(false);
            this.grpSecondaryAutoConfiguration.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.grpPrimaryStopBits.ResumeLayout(false);
            this.grpPrimaryStopBits.PerformLayout();
            this.grpPrimaryDataBits.ResumeLayout(false);
            this.grpPrimaryDataBits.PerformLayout();
            this.grpPrimaryInterfaceStandard.ResumeLayout(false);
            this.grpPrimaryInterfaceStandard.PerformLayout();
            this.grpPrimaryParity.ResumeLayout(false);
            this.grpPrimaryParity.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.grpAutoConfiguration.ResumeLayout(false);
            this.grpAutoConfiguration.PerformLayout();
            this.tabGNSSReceiver.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
#endregion

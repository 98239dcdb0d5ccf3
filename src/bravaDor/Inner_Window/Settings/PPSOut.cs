/*
 * Edits the PPS polarity and pulse width inside a shared AllSettings. The constructor fills the
 * controls from inputSettings.PPSSettings, and paraPPS keeps the last applied value, which the
 * pulse-width Leave check reverts to and Apply restores on failure. Apply builds a new ParaPPS
 * from the controls, stores it in settingsData, and passes the whole settings with 11 to
 * PPSOutSettingsChanged, whose bool result picks the success or failure tooltip. OK runs Apply and
 * then closes.
 */
using System;
using System.Windows.Forms;
using ParamSets;
namespace bravaDor.Inner_Window.Settings
{
    /// <summary>
    /// PPS输出设置
    /// </summary>
    public partial class PPSOut : Form
    {
        //PPS参数结构体
        private ParaPPS paraPPS;
        //设置结构体
        private AllSettings settingsData;
        //脉宽为14位(PPSOutToBits)
        private string strPulseWidthEn = "Please enter an integer from 0 to 16383";
        private string strPulseWidthCh = "请输入0到16383之间的整数";
        private string strPulseWidth = "Please enter an integer from 0 to 16383";

        public PPSOut(AllSettings inputSettings, int SNStatus)
        {
            InitializeComponent();

            if (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                strPulseWidth = strPulseWidthCh;
            else
                strPulseWidth = strPulseWidthEn;
            this.paraPPS = inputSettings.PPSSettings;
            this.settingsData = inputSettings;
            this.resetControl(inputSettings.PPSSettings);
            // Settings are written only in standby (SNStatus 1).
            if (SNStatus != 1)
            {
                this.btnOk.Enabled = false;
                this.btnApply.Enabled = false;
            }
        }

        private void resetControl(ParaPPS pp)
        {
            // The combo items follow PPSPolarity: 0 negative, 1 positive.
            this.cboPolarity.SelectedIndex = (int)pp.polarity;
            this.txtPulseWidth.Text = pp.pulseWidth.ToString();
        }

        /// <summary>
        /// Must be assigned before Apply is clicked: a null delegate throws inside Apply's try, so
        /// paraPPS is restored and the data-loading message shows instead of a tooltip.
        /// </summary>
        public WhenSettingsChanged PPSOutSettingsChanged;

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtPulseWidth_Leave(object sender, EventArgs e)
        {
            int t = 0;
            // 0x3FFF is 16383, the largest 14-bit value, so "16384", "-1" or "12a" revert to the
            // last applied width and show the hint for one second, while " 0100" passes and is
            // rewritten as "100".
            if (!int.TryParse(this.txtPulseWidth.Text, out t) || t < 0 || t > 0x3FFF)
            {
                this.txtPulseWidth.Text = this.paraPPS.pulseWidth.ToString();
                this.tipMessage.Show(strPulseWidth, this.txtPulseWidth,
                    this.txtPulseWidth.Width / 2, this.txtPulseWidth.Height / 2, 1000);
            }
            else
                this.txtPulseWidth.Text = t.ToString();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Snapshot taken before paraPPS is replaced, so the catch can put back the value the
            // form held when Apply began.
            ParaPPS tempParaPPS = this.paraPPS.Clone() as ParaPPS;
            try
            {
                this.paraPPS = new ParaPPS();
                this.paraPPS.polarity = (PPSPolarity)this.cboPolarity.SelectedIndex;
                // int.Parse throws on non-integer text, landing in the catch; because it runs
                // before the next line, settingsData.PPSSettings is left unchanged in that case.
                this.paraPPS.pulseWidth = int.Parse(this.txtPulseWidth.Text);
                this.settingsData.PPSSettings = this.paraPPS;
                // 11 is passed through as is; true shows the success text for 1.5 seconds and
                // false the failure text, in Chinese when the UI culture is "zh-CN" and English
                // otherwise.
                if (PPSOutSettingsChanged(this.settingsData, 11))
                {
                    if (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                        this.toolTip.Show("配置成功", this.btnApply, this.btnApply.Width / 2, this.btnApply.Height / 2, 1500);
                    else
                        this.toolTip.Show("Configuration Success", this.btnApply,
                        this.btnApply.Width / 2, this.btnApply.Height / 2, 1500);
                }
                else
                {
                    if (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                        this.toolTip.Show("配置失败", this.btnApply,
                       this.btnApply.Width / 2, this.btnApply.Height / 2, 1500);
                    else
                        this.toolTip.Show("Configuration Failure", this.btnApply,
                        this.btnApply.Width / 2, this.btnApply.Height / 2, 1500);
                }
            }
            catch
            {
                // Any exception from parsing or from the delegate is reported the same way, as a
                // data-loading failure in a modal box.
                this.paraPPS = tempParaPPS;
                if (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                {
                    View.CryMsgBox msg = new View.CryMsgBox("数据装载失败", "提示信息", 1);
                    msg.ShowDialog();
                }
                else
                {
                    View.CryMsgBox msg = new View.CryMsgBox("Data loading failed", "Tips", 1);
                    msg.ShowDialog();
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Close follows whatever Apply did; on an exception ShowDialog blocks until the
            // message box is dismissed, so it is seen before the form closes.
            this.btnApply_Click(this, e);
            this.Close();
        }
    }
}

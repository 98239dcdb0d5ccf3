/*
 * Edits the four user accuracy values (attitude, heading, position, velocity) as text boxes with
 * three decimals. The constructor fills the boxes from the passed settings and disables OK and
 * Apply unless SNStatus is 1. Each box checks itself when it loses focus, and bad input falls back
 * to the value held in paraUserAccuracy. Apply parses all four values into a new object, stores it
 * in the settings and passes the settings to the userAccuracySettingsChanged delegate, whose
 * answer picks the success or failure tip.
 */
using System;
using System.Windows.Forms;
using ParamSets;
namespace bravaDor.Inner_Window.Settings
{
    /// <summary>
    /// 用户精度设置
    /// </summary>
    public partial class UserParameterAccuracy : Form
    {
        //用户精度参数结构体
        private ParaUserAccuracy paraUserAccuracy;
        //设置结构体
        private AllSettings settingsData;
        //判断输入是否为非负数
        private string strDataNotNegativeEn = "Please enter a non negative number";
        private string strDataNotNegativeCh = "请输入一个非负数";
        /// <summary>
        /// The constructor picks the Chinese text only when the UI culture string is exactly
        /// "zh-CN", so "zh-TW" or plain "zh" get English.
        /// </summary>
        private string strDataNotNegative = "Please enter a non negative number";

        public UserParameterAccuracy(AllSettings inputSettings, int SNStatus)
        {
            InitializeComponent();

            if (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                strDataNotNegative = strDataNotNegativeCh;
            else
                strDataNotNegative = strDataNotNegativeEn;
            // This object is the fallback the Leave handlers restore, so it has to be set before
            // any box can lose focus.
            this.paraUserAccuracy = inputSettings.UserAccuracySettings;
            this.settingsData = inputSettings;
            // The boxes show three decimals from the start, e.g. 0.05 appears as "0.050".
            this.resetControl(inputSettings.UserAccuracySettings);
            // Settings are written only in standby (SNStatus 1).
            if (SNStatus != 1)
            {
                this.btnOk.Enabled = false;
                this.btnApply.Enabled = false;
            }
        }

        private void resetControl(ParaUserAccuracy pua)
        {
            this.txtAttitudeAccuracy.Text = pua.AttitudeAccuracy.ToString("f3");
            this.txtHeadingAccuracy.Text = pua.HeadingAccuracy.ToString("f3");
            this.txtPositionAccuracy.Text = pua.PositionAccuracy.ToString("f3");
            this.txtVelocityAccuracy.Text = pua.VelocityAccuracy.ToString("f3");
        }

        /// <summary>
        /// Apply calls this delegate directly. If it is unassigned, the NullReferenceException is
        /// handled by Apply's catch block, which shows the data loading failed box.
        /// </summary>
        public WhenSettingsChanged userAccuracySettingsChanged;

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtAttitudeAccuracy_Leave(object sender, EventArgs e)
        {
            // Valid input is rounded to three decimals, e.g. "1.23456" becomes "1.235".
            float t = 0;
            // TryParse follows the current culture's number format. !(t >= 0) is also true for
            // NaN, so a parsed NaN is rejected just like -1.
            if (!float.TryParse(this.txtAttitudeAccuracy.Text, out t) || !(t >= 0))
            {
                // The typed text is dropped and the last applied or initial value comes back, so
                // Apply normally parses only formatted numbers.
                this.txtAttitudeAccuracy.Text = this.paraUserAccuracy.AttitudeAccuracy.ToString("f3");
                this.tipMessage.Show(strDataNotNegative, this.txtAttitudeAccuracy,
                    this.txtAttitudeAccuracy.Width / 2, this.txtAttitudeAccuracy.Height / 2, 1000);
            }
            else
                this.txtAttitudeAccuracy.Text = t.ToString("f3");
        }

        private void txtHeadingAccuracy_Leave(object sender, EventArgs e)
        {
            float t = 0;
            // Same check as the attitude box, falling back to HeadingAccuracy.
            if (!float.TryParse(this.txtHeadingAccuracy.Text, out t) || !(t >= 0))
            {
                this.txtHeadingAccuracy.Text = this.paraUserAccuracy.HeadingAccuracy.ToString("f3");
                this.tipMessage.Show(strDataNotNegative, this.txtHeadingAccuracy,
                    this.txtHeadingAccuracy.Width / 2, this.txtHeadingAccuracy.Height / 2, 1000);
            }
            else
                this.txtHeadingAccuracy.Text = t.ToString("f3");
        }

        private void txtPositionAccuracy_Leave(object sender, EventArgs e)
        {
            float t = 0;
            // Same check, falling back to PositionAccuracy.
            if (!float.TryParse(this.txtPositionAccuracy.Text, out t) || !(t >= 0))
            {
                this.txtPositionAccuracy.Text = this.paraUserAccuracy.PositionAccuracy.ToString("f3");
                this.tipMessage.Show(strDataNotNegative, this.txtPositionAccuracy,
                    this.txtPositionAccuracy.Width / 2, this.txtPositionAccuracy.Height / 2, 1000);
            }
            else
                this.txtPositionAccuracy.Text = t.ToString("f3");
        }

        private void txtVelocityAccuracy_Leave(object sender, EventArgs e)
        {
            float t = 0;
            // Same check, falling back to VelocityAccuracy.
            if (!float.TryParse(this.txtVelocityAccuracy.Text, out t) || !(t >= 0))
            {
                this.txtVelocityAccuracy.Text = this.paraUserAccuracy.VelocityAccuracy.ToString("f3");
                this.tipMessage.Show(strDataNotNegative, this.txtVelocityAccuracy,
                    this.txtVelocityAccuracy.Width / 2, this.txtVelocityAccuracy.Height / 2, 1000);
            }
            else
                this.txtVelocityAccuracy.Text = t.ToString("f3");
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // The catch block restores this copy, so the Leave handlers keep reverting to the last
            // good values after a failed parse.
            ParaUserAccuracy tempParaUserAccuracy = this.paraUserAccuracy.Clone() as ParaUserAccuracy;
            try
            {
                // A fresh object is built instead of editing the old one, so a parse that throws
                // partway leaves the previously stored object untouched.
                this.paraUserAccuracy = new ParaUserAccuracy();
                this.paraUserAccuracy.AttitudeAccuracy = Single.Parse(this.txtAttitudeAccuracy.Text);
                this.paraUserAccuracy.HeadingAccuracy = Single.Parse(this.txtHeadingAccuracy.Text);
                this.paraUserAccuracy.PositionAccuracy = Single.Parse(this.txtPositionAccuracy.Text);
                this.paraUserAccuracy.VelocityAccuracy = Single.Parse(this.txtVelocityAccuracy.Text);
                // This is reached only after all four parses succeed, so the settings never take a
                // half-filled accuracy set.
                this.settingsData.UserAccuracySettings = this.paraUserAccuracy;
                // A false answer shows the failure tip but keeps the new values in
                // paraUserAccuracy and in the settings.
                if (userAccuracySettingsChanged(this.settingsData, 8))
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
                this.paraUserAccuracy = tempParaUserAccuracy;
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
            // Close runs after Apply returns, whichever way Apply ended.
            this.btnApply_Click(this, e);
            this.Close();
        }
    }
}

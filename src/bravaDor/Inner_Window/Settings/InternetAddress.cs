/*
 * Edits the unit's IP address and mask held in an AllSettings object. Leaving either box rewrites
 * it in normal dotted form, or restores the last accepted value and shows a tooltip if it is not
 * four numbers from 0 to 255. Apply checks both boxes, builds a new ParaInternet, stores it in the
 * settings and hands them, with 9, to InternetSettingsChanged, whose result picks a success or
 * failure tooltip. A bad box instead restores the previous ParaInternet and opens a message box.
 * OK applies and then closes; any status other than 1 disables both writing buttons.
 */
using System;
using System.Windows.Forms;
using ParamSets;
namespace bravaDor.Inner_Window.Settings
{
    /// <summary>
    /// 以太网地址设置
    /// </summary>
    public partial class InternetAddress : Form
    {
        //以太网参数结构体
        private ParaInternet paraInternet;
        //设置结构体
        private AllSettings settingsData;
        //判断输入是否为四段0到255的地址
        private string strAddressErrorEn = "Please enter four numbers from 0 to 255, such as 192.168.1.100";
        private string strAddressErrorCh = "请输入四个0到255之间的数，如192.168.1.100";
        private string strAddressError = "Please enter four numbers from 0 to 255, such as 192.168.1.100";

        public InternetAddress(AllSettings inputSettings, int SNStatus)
        {
            InitializeComponent();

            // Only the exact culture name "zh-CN" selects the Chinese message; "zh-TW" or plain
            // "zh" get English.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                strAddressError = strAddressErrorCh;
            else
                strAddressError = strAddressErrorEn;
            // paraInternet holds the last accepted values: the Leave handlers restore a bad box
            // from it, and Apply replaces it rather than editing it.
            this.paraInternet = inputSettings.InternetSettings;
            this.settingsData = inputSettings;
            this.resetControl(inputSettings.InternetSettings);
            // Settings are written only in standby (SNStatus 1).
            if (SNStatus != 1)
            {
                this.btnOk.Enabled = false;
                this.btnApply.Enabled = false;
            }
        }

        private void resetControl(ParaInternet pi)
        {
            this.txtIP.Text = pi.IP;
            this.txtMask.Text = pi.Mask;
        }

        /// <summary>
        /// Apply calls this inside its try block; if it is unset, the call throws and the
        /// data-loading-failed message appears.
        /// </summary>
        public WhenSettingsChanged InternetSettingsChanged;

        /// <summary>
        /// Returns the address as four numbers from 0 to 255 joined by dots; throws on anything
        /// else, as internetAddressLoadToBits would send 300 as 44 and drop a fifth part.
        /// </summary>
        private static string checkAddress(string address)
        {
            string[] section = address.Trim().Split('.');
            if (section.Length != 4)
                throw new FormatException();
            return string.Join(".", Array.ConvertAll(section, s => byte.Parse(s).ToString()));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtIP_Leave(object sender, EventArgs e)
        {
            try
            {
                this.txtIP.Text = checkAddress(this.txtIP.Text);
            }
            catch
            {
                // After a successful Apply, this restores the applied value, not the one the
                // dialog opened with.
                this.txtIP.Text = this.paraInternet.IP;
                this.tipMessage.Show(strAddressError, this.txtIP,
                    this.txtIP.Width / 2, this.txtIP.Height / 2, 1000);
            }
        }

        private void txtMask_Leave(object sender, EventArgs e)
        {
            try
            {
                this.txtMask.Text = checkAddress(this.txtMask.Text);
            }
            catch
            {
                this.txtMask.Text = this.paraInternet.Mask;
                this.tipMessage.Show(strAddressError, this.txtMask,
                    this.txtMask.Width / 2, this.txtMask.Height / 2, 1000);
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // This copy is what the catch restores if either box fails.
            ParaInternet tempParaInternet = this.paraInternet.Clone() as ParaInternet;
            try
            {
                // A new object is filled, so the ParaInternet taken from inputSettings is not
                // changed in place.
                this.paraInternet = new ParaInternet();
                // A bad IP throws before the mask is checked and before settingsData is touched.
                this.paraInternet.IP = checkAddress(this.txtIP.Text);
                this.paraInternet.Mask = checkAddress(this.txtMask.Text);
                this.settingsData.InternetSettings = this.paraInternet;
                if (InternetSettingsChanged(this.settingsData, 9))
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
                // The ParaInternet from before this click comes back.
                this.paraInternet = tempParaInternet;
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
            // The window closes whether or not Apply succeeded; after a failure, the modal message
            // box is shown first.
            this.btnApply_Click(this, e);
            this.Close();
        }
    }
}

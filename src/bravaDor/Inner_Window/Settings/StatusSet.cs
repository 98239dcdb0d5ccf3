/*
 * Lets the user choose standby or navigate and hands the choice to the caller through the
 * settingsChanged delegate. Apply builds a ParaStatus from the radio buttons, and the delegate's
 * bool result picks a success or failure tooltip shown for 1.5 seconds, in Chinese under the
 * "zh-CN" UI culture and English otherwise. OK applies and then closes.
 */
using System;
using System.Windows.Forms;
using ParamSets;
namespace bravaDor.Inner_Window.Settings
{
    /// <summary>
    /// 状态设置：守候或导航
    /// </summary>
    public partial class StatusSet : Form
    {
        public StatusSet()
        {
            InitializeComponent();
        }

        public delegate bool SettingsChanged(ParaStatus ps);
        /// <summary>
        /// Must be assigned before Apply: Apply has no try/catch, so a null delegate or one that
        /// throws raises its exception out of the click handler.
        /// </summary>
        public SettingsChanged settingsChanged;

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // The unit takes 1 as standby and 0 as navigate.
            ParaStatus paraStatus = new ParaStatus();
            paraStatus.Status = this.rdoStandby.Checked ? 1 : 0;
            if (settingsChanged(paraStatus))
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

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Closes even when the delegate returned false.
            this.btnApply_Click(this, e);
            this.Close();
        }
    }
}

using System;
using System.Windows.Forms;
using bravaDor.Communication;
using ParamSets;
namespace bravaDor.Inner_Window.Settings
{
    /// <summary>
    /// SBAS设置. ParamSets has no frame for it: the chosen correction service goes to the address
    /// SetIPPort gives as this program's own settings frame of type 14 (23 06 0E index sum 2A).
    /// </summary>
    public partial class OmniStarAndRTX : Form
    {
        /// <summary>
        /// Strings come in pairs, even index Chinese and odd index English, picked as showStr[n +
        /// lang].
        /// </summary>
        private string[] showStr =
        {
            "SBAS设置",
            "SBAS Settings",
            "校正服务",
            "Correction Service",
            "服务",
            "Service",
            "确定",
            "OK",
            "应用",
            "Apply",
            "关闭",
            "Close",
            "配置成功",
            "Configuration Success",
            "配置失败",
            "Configuration Failure"
        };
        private int lang = 1; //0表示中文，1表示English
        //设置地址与端口
        private string ip;
        private int port;
        private SocketClient client;

        public OmniStarAndRTX()
        {
            InitializeComponent();
            ApplySrc(System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN" ? 0 : 1);
            // The items are the services the main window names after FIXED/FLOAT; the index is
            // the frame's payload.
            this.cboService.SelectedIndex = 0;
        }

        public void SetIPPort(string ip, int port)
        {
            this.ip = ip;
            this.port = port;
        }

        //切换语言
        public void ApplySrc(int plang)
        {
            lang = plang;
            this.Text = showStr[0 + lang];
            this.grpService.Text = showStr[2 + lang];
            this.lblService.Text = showStr[4 + lang];
            this.btnOk.Text = showStr[6 + lang];
            this.btnApply.Text = showStr[8 + lang];
            this.btnClose.Text = showStr[10 + lang];
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            bool sendFlag = false;
            try
            {
                byte[] frame = new byte[6];
                frame[0] = Convert.ToByte('#');
                frame[1] = 6;
                frame[2] = 14;
                frame[3] = (byte)this.cboService.SelectedIndex;
                frame[4] = DataLoadToBit.bitArraySum(frame, 0, 3)[0];
                frame[5] = Convert.ToByte('*');
                // A fresh connection for each send, as the main window's settings writes do.
                client = new SocketClient(ip, port);
                client.StartClient();
                sendFlag = client.Send(frame);
                client.SafeClose();
            }
            catch
            {
                sendFlag = false;
            }
            this.toolTip.Show(showStr[(sendFlag ? 12 : 14) + lang], this.btnApply,
                this.btnApply.Width / 2, this.btnApply.Height / 2, 1500);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.btnApply_Click(this, e);
            this.Close();
        }
    }
}

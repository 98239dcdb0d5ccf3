/*
 * Edits NTRIP caster address, port, user name, password, and a manual GGA switch with lad and lod,
 * exposing them as public fields. The constructor copies the given values into both the fields and
 * the boxes. OK clears isCancel, and only when address, port and both coordinates parse does it
 * overwrite the fields and set isSuccess. Cancel, or closing the window any other way, leaves
 * isCancel true.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace bravaDor.Inner_Window.Settings
{
    /// <summary>
    /// NTRIP网络设置：播发器地址、端口、用户名、密码和手动GGA位置
    /// </summary>
    public partial class NtripSet : Form
    {
        //播发器地址和端口
        public IPAddress address;
        public int port;
        //用户名和密码
        public string name;
        public string pwd;
        //是否使用手动GGA及其纬度、经度
        public bool isManual;
        public float lad;
        public float lod;
        //取消（关闭窗口也算取消）
        public bool isCancel = true;
        //所有输入有效
        public bool isSuccess = false;

        public NtripSet(IPAddress address, int port, string name, string pwd, bool isManual, float lad, float lod)
        {
            InitializeComponent();
            this.address = address;
            this.port = port;
            this.name = name;
            this.pwd = pwd;
            this.isManual = isManual;
            this.lad = lad;
            this.lod = lod;
            this.txtAddress.Text = address.ToString();
            this.txtPort.Text = port.ToString();
            this.txtName.Text = name;
            this.txtPwd.Text = pwd;
            this.chkManual.Checked = isManual;
            this.txtLad.Text = lad.ToString();
            this.txtLod.Text = lod.ToString();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The members change only when every box holds a valid value; otherwise they keep
            // what the dialog was opened with and isSuccess stays false.
            IPAddress a;
            int p;
            float la, lo;
            // Any OK press clears isCancel, even with bad input, so callers must check isSuccess
            // to know whether the fields changed.
            isCancel = false;
            isSuccess = false;
            // The port must lie from IPEndPoint.MinPort to MaxPort (0 to 65535), so "70000" fails.
            // Name and password are taken as typed, unchecked.
            if (IPAddress.TryParse(this.txtAddress.Text.Trim(), out a)
                && int.TryParse(this.txtPort.Text, out p) && p >= IPEndPoint.MinPort && p <= IPEndPoint.MaxPort
                && float.TryParse(this.txtLad.Text, out la) && float.TryParse(this.txtLod.Text, out lo))
            {
                address = a;
                port = p;
                name = this.txtName.Text;
                pwd = this.txtPwd.Text;
                isManual = this.chkManual.Checked;
                lad = la;
                lod = lo;
                isSuccess = true;
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            isCancel = true;
            this.Close();
        }
    }
}

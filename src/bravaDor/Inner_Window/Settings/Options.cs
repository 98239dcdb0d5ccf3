/*
 * Edits two "Yes"/"No" flags as check boxes, and the caller reads the public fields after the
 * dialog ends. OK writes the boxes back as "Yes" or "No", sets isCancel false and isSuccess true,
 * then closes. Cancel or closing the window leaves isCancel true.
 */
using System;
using System.Windows.Forms;

namespace bravaDor.Inner_Window.Settings
{
    /// <summary>
    /// NTRIP选项：事件和NMEA是否写入文件，值为"Yes"或"No"
    /// </summary>
    public partial class Options : Form
    {
        public string eventsFlag;
        public string nmeaFlag;
        //取消（关闭窗口也算取消）
        public bool isCancel = true;
        public bool isSuccess = false;

        public Options(string eventsFlag, string nmeaFlag)
        {
            InitializeComponent();
            this.eventsFlag = eventsFlag;
            this.nmeaFlag = nmeaFlag;
            // A box is checked only for exactly "Yes", so "yes", null or any other value shows it
            // unchecked.
            this.chkEvents.Checked = eventsFlag == "Yes";
            this.chkNmea.Checked = nmeaFlag == "Yes";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            eventsFlag = this.chkEvents.Checked ? "Yes" : "No";
            nmeaFlag = this.chkNmea.Checked ? "Yes" : "No";
            isCancel = false;
            isSuccess = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            isCancel = true;
            this.Close();
        }
    }
}

using System.Windows.Forms;

namespace bravaDor.Inner_Window.View
{
    /// <summary>
    /// 统计信息：系统版本和主GNSS接收机
    /// </summary>
    public partial class Statistics : TitleForm
    {
        /// <summary>
        /// The version texts arrive padded with zero bytes, which are not shown.
        /// </summary>
        public Statistics(string sysVersion, string gpsVersion, string gpsSN, string gpsOptSN, int channels)
        {
            InitializeComponent();
            lblSystemVersionValue.Text = sysVersion.TrimEnd('\0');
            lblGNSSVersionValue.Text = gpsVersion.TrimEnd('\0');
            lblGNSSSNValue.Text = gpsSN.TrimEnd('\0');
            lblGNSSOptSNValue.Text = gpsOptSN.TrimEnd('\0');
            lblChannelsValue.Text = channels.ToString();
        }
    }
}

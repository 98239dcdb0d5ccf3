/*
 * A fixed dialog showing the version string it is given; OK closes it.
 */
using System;
using System.Windows.Forms;

namespace bravaDor.Inner_Window.Help
{
    /// <summary>
    /// 关于：程序名称和版本
    /// </summary>
    public partial class bravaDorHelp : Form
    {
        public bravaDorHelp(string version)
        {
            InitializeComponent();
            // Trailing NUL characters are cut off, so a zero-padded version shows only its text.
            lblVersionValue.Text = version.TrimEnd('\0');
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

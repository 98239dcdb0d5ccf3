using System;
using System.Windows.Forms;

namespace bravaDor.Inner_Window.Logging.IpTextboxView
{
    public class CryTextControl : TextBox
    {
        private System.ComponentModel.IContainer components = null;

        public CryTextControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fires only when the length is exactly three, so a fourth character typed into the box
        /// does not send another Tab.
        /// </summary>
        public void txt_TextChange(object sender, EventArgs e)
        {
            if (this.Text.Length == 3)
            {
                SendKeys.Send("{TAB}");
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Tab)
            {
                // Returning true marks Tab as handled, so the base class never processes it.
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}

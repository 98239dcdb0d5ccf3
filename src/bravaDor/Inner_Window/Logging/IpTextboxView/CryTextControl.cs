/*
 * TextBox that sends a Tab keystroke once its text reaches three characters, provided
 * txt_TextChange is subscribed. It handles Tab by moving focus to the parent's next tab-stop
 * control.
 */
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

        public void txt_TextChange(object sender, EventArgs e)
        {
            // Only an exact length of 3 triggers the jump, so text that goes from two to four
            // characters in one change does not move focus.
            if (this.Text.Length == 3)
            {
                SendKeys.Send("{TAB}");
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Tab moves focus to the next box, then is marked as handled; from the last box it is
            // left to the form.
            if (keyData == Keys.Tab && this.Parent != null && this.Parent.SelectNextControl(this, true, true, true, false))
            {
                // Returning true stops the TextBox and the form from processing the Tab again.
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

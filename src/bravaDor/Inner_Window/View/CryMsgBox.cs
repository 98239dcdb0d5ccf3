/*
 * Shows a fixed-size dialog with a message label, an OK button and, for type 0 only, a Cancel
 * button. Both buttons set DialogResult, which ShowDialog returns to the caller. The icon overload
 * only changes the text and always builds the OK-only form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace bravaDor.Inner_Window.View
{
    public enum MsgBoxIcon
    {
        None,
        Information,
        Warning,
        Error
    }

    /// <summary>
    /// The program's message box. Type 1 is an OK box; type 0 an OK/Cancel question whose
    /// DialogResult the caller reads.
    /// </summary>
    public class CryMsgBox : Form
    {
        private readonly Label lblMessage = new Label();

        public CryMsgBox(string text, string caption, int type)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 130);
            lblMessage.Text = text;
            lblMessage.SetBounds(12, 12, 336, 70);
            Controls.Add(lblMessage);
            Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            // For type 0, OK moves left to 192 so that Cancel can take the right-hand slot at 273.
            // Any other type leaves OK alone at 273.
            btnOk.SetBounds(type == 0 ? 192 : 273, 95, 75, 23);
            Controls.Add(btnOk);
            // Enter presses OK. For type 0, Escape presses Cancel.
            AcceptButton = btnOk;
            if (type == 0)
            {
                Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                btnCancel.SetBounds(273, 95, 75, 23);
                Controls.Add(btnCancel);
                CancelButton = btnCancel;
            }
        }

        /// <summary>
        /// The icon adds its enum name as a prefix, e.g. Warning gives "Warning: text". None leaves
        /// the text unchanged.
        /// </summary>
        public CryMsgBox(string text, string caption, MsgBoxIcon icon)
            : this(icon == MsgBoxIcon.None ? text : icon + ": " + text, caption, 1)
        {
        }
    }
}

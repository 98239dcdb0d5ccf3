using System.Drawing;
using System.Windows.Forms;

using bravaDor.Inner_Window.Logging.IpTextboxView;

namespace bravaDor.Inner_Window.Settings
{
    /// <summary>
    /// IPv4 address input: four CryTextControl boxes, one per octet, digits only. A full octet
    /// sends Tab (CryTextControl.txt_TextChange), which moves on to the next box; Backspace at the
    /// start of a box raises FallBack, which moves back to the box before. readOnly shows the
    /// address without letting it be edited.
    /// </summary>
    public class IpInputBox : UserControl
    {
        private CryTextControl[] boxes = new CryTextControl[4];

        /// <summary>
        /// Raised with the index (1 to 3) of the box that Backspace leaves.
        /// </summary>
        public event FallBackEvent FallBack;

        public IpInputBox(bool readOnly, string ip)
        {
            string[] octets = (ip ?? "").Split('.');
            this.Size = new Size(144, 21);
            for (int i = 0; i < 4; i++)
            {
                int index = i;
                CryTextControl box = new CryTextControl();
                box.MaxLength = 3;
                box.ReadOnly = readOnly;
                box.TextAlign = HorizontalAlignment.Center;
                box.SetBounds(i * 38, 0, 30, 21);
                box.Text = i < octets.Length ? octets[i] : "";
                box.TextChanged += box.txt_TextChange;
                box.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Back && index > 0 && box.SelectionStart == 0 && box.SelectionLength == 0 && FallBack != null)
                        FallBack(this, index);
                };
                box.KeyPress += (s, e) => e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
                boxes[i] = box;
                this.Controls.Add(box);
                if (i < 3)
                {
                    Label dot = new Label();
                    dot.Text = ".";
                    dot.SetBounds(i * 38 + 30, 4, 8, 17);
                    this.Controls.Add(dot);
                }
            }
            this.FallBack += fallBack;
        }

        /// <summary>
        /// The address as "a.b.c.d", each part as typed.
        /// </summary>
        public string IpAddressString
        {
            get { return boxes[0].Text + "." + boxes[1].Text + "." + boxes[2].Text + "." + boxes[3].Text; }
        }

        private void fallBack(IpInputBox box, int flag)
        {
            boxes[flag - 1].Focus();
            boxes[flag - 1].SelectionStart = boxes[flag - 1].TextLength;
        }
    }
}

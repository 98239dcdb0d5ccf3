using System.Windows.Forms;

namespace bravaDor.Inner_Window.View
{
    /// <summary>
    /// The base window of the main form and the view windows.
    /// </summary>
    public class TitleForm : Form
    {
        /// <summary>
        /// True while the window is maximized.
        /// </summary>
        public bool IsMaxState
        {
            get { return WindowState == FormWindowState.Maximized; }
        }
    }
}

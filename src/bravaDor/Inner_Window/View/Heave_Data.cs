/*
 * Keeps a growing list of heave samples taken from sensor records and draws the newest 500 of them
 * as a line plot, with the latest value shown in a label above it. Records may arrive on any
 * thread, so getNewHeaveData re-posts itself to the window thread before it touches the list or
 * the controls. Each added point and each resize repaints the picture box. Closing the window
 * calls CloseForm with 1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using bravaDor.RecDataPro;
using RecDataPro;

namespace bravaDor.Inner_Window.View
{
    /// <summary>
    /// 升沉曲线
    /// </summary>
    public partial class Heave_Data : TitleForm
    {
        /// <summary>
        /// Called with 1 when the window closes; when it is null, closing does nothing more.
        /// </summary>
        public WhenCloseForm CloseForm;
        //升沉数据点：X为从1起的组数，Y为升沉(m)
        public List<PointF> ListTimeAndHeave = new List<PointF>();
        //曲线只画最新的点数
        private const int PlotCount = 500;

        public Heave_Data()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each sensor record adds a point numbered after the last, as the main window numbers the
        /// samples it hands in.
        /// </summary>
        public bool getNewHeaveData(SensorData sd)
        {
            try
            {
                // Off the window thread the same call is queued and true comes back at once,
                // before the point is added.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new WhenGetNewSensorData(getNewHeaveData), sd);
                    return true;
                }
                // X is Count + 1, so the nth point has X = n; nothing here removes points, so the
                // list grows for the window's life.
                ListTimeAndHeave.Add(new PointF(ListTimeAndHeave.Count + 1, sd.Heave));
                lblHeaveValue.Text = sd.Heave.ToString("F3");
                picPlot.Invalidate();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void picPlot_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Leaves 50 px on the left for the Y labels, 10 px at the top and right, and 25 px
            // below for the X labels: a 400x300 box gives a 340x265 area at (50, 10).
            Rectangle area = new Rectangle(50, 10, picPlot.Width - 60, picPlot.Height - 35);
            if (area.Width <= 0 || area.Height <= 0)
                return;
            // With 1200 points, first is 700 and count is 500; with 30 points, first is 0 and all
            // are drawn.
            int first = Math.Max(0, ListTimeAndHeave.Count - PlotCount);
            int count = ListTimeAndHeave.Count - first;
            // The scale is symmetric about zero and holds the largest heave drawn, at least 0.1 m.
            float max = 0.1f;
            for (int i = first; i < ListTimeAndHeave.Count; i++)
            {
                max = Math.Max(max, Math.Abs(ListTimeAndHeave[i].Y));
            }
            float x0 = count > 0 ? ListTimeAndHeave[first].X : 0;
            // Points from getNewHeaveData are one apart in X, so with two or more x1 - x0 is count
            // - 1 and the divisor below is never zero.
            float x1 = count > 1 ? ListTimeAndHeave[ListTimeAndHeave.Count - 1].X : x0 + 1;
            g.DrawRectangle(Pens.Black, area);
            for (int k = -2; k <= 2; k++)
            {
                // Five lines at quarter heights: k = 0 is the middle line (zero heave), k = 2 is
                // the top edge (+max) and k = -2 the bottom edge; with max 0.4 the labels read
                // -0.40, -0.20, 0.00, 0.20, 0.40.
                float y = area.Top + area.Height / 2f - k * area.Height / 4f;
                g.DrawLine(k == 0 ? Pens.Gray : Pens.LightGray, area.Left, y, area.Right, y);
                g.DrawString((max * k / 2).ToString("F2"), Font, Brushes.Black, 2, y - 6);
            }
            string last = x1.ToString("F0");
            g.DrawString(x0.ToString("F0"), Font, Brushes.Black, area.Left, area.Bottom + 4);
            g.DrawString(last, Font, Brushes.Black, area.Right - g.MeasureString(last, Font).Width, area.Bottom + 4);
            // DrawLines needs at least two points, so with fewer only the frame and labels are
            // drawn.
            if (count < 2)
                return;
            PointF[] points = new PointF[count];
            for (int i = 0; i < count; i++)
            {
                PointF p = ListTimeAndHeave[first + i];
                // X runs from x0 at the left edge to x1 at the right edge, and zero heave sits on
                // the middle line: with area top 10, height 200 and max 0.5, a heave of 0.25 lands
                // at y = 10 + 100 - 50 = 60.
                points[i] = new PointF(area.Left + (p.X - x0) / (x1 - x0) * area.Width,
                                       area.Top + area.Height / 2f - p.Y / max * area.Height / 2f);
            }
            g.DrawLines(Pens.Blue, points);
        }

        private void picPlot_Resize(object sender, EventArgs e)
        {
            // The plot area depends on the box size, so a resize needs a full repaint.
            picPlot.Invalidate();
        }

        private void Heave_Data_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (CloseForm != null)
            {
                CloseForm(1);
            }
        }
    }
}

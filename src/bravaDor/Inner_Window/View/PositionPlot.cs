/*
 * Collects positions from sensor records and draws them as a square plan view with the current
 * position marked in red. The settings object is taken in the constructor and read again at each
 * paint. Records may arrive on other threads, so getNewPositionData re-posts itself so that
 * listPOS and the labels change only on the window thread. Each paint converts the whole list to
 * plane coordinates, picks a centre and a half-width, and maps both axes with one scale so the
 * track keeps its shape. Closing the window calls CloseForm with 2.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using bravaDor.RecDataPro;
using ParamSets;
using RecDataPro;

namespace bravaDor.Inner_Window.View
{
    /// <summary>
    /// 实时航迹
    /// </summary>
    public partial class PositionPlot : TitleForm
    {
        /// <summary>
        /// Called with 2 when the window closes; when it is null, closing does nothing more.
        /// </summary>
        public WhenCloseForm CloseForm;
        //位置点：X经度，Y纬度
        public List<PointD> listPOS = new List<PointD>();
        //航迹显示设置
        private ParaPositionPlot paraPositionPlot;

        /// <summary>
        /// inputSettings and its LogAndViewSettings must not be null, or the constructor throws.
        /// </summary>
        public PositionPlot(AllSettings inputSettings)
        {
            InitializeComponent();
            paraPositionPlot = inputSettings.LogAndViewSettings.PositionPlotSettings;
        }

        /// <summary>
        /// A position equal to the last one is not added again, as the main window keeps its
        /// list.
        /// </summary>
        public bool getNewPositionData(SensorData sd)
        {
            try
            {
                // Off the window thread the same call is queued and true comes back before
                // anything changes.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new WhenGetNewSensorData(getNewPositionData), sd);
                    return true;
                }
                // The labels change even for a repeated position; only the list and the repaint
                // are skipped.
                lblLatitudeValue.Text = sd.Latitude.ToString("F7");
                lblLongitudeValue.Text = sd.Longitude.ToString("F7");
                // Only an exact match with the last point is skipped; coming back to an earlier
                // position still adds a point.
                if (listPOS.Count > 0 && listPOS[listPOS.Count - 1].X == sd.Longitude && listPOS[listPOS.Count - 1].Y == sd.Latitude)
                    return true;
                listPOS.Add(new PointD(sd.Longitude, sd.Latitude));
                picPlot.Invalidate();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Draws the track east to the right and north up, in metres from the first point, over
        /// Range metres either side of the centre: the first point, or the current one when
        /// CurrentPositionCenter is set; ShowEntirePlot widens the range to the whole track.
        /// </summary>
        private void picPlot_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The square's side is the smaller box side less 100, leaving at least 50 px each side
            // for labels: a 500x400 box gives a 300 px square at (100, 50).
            int size = Math.Min(picPlot.Width, picPlot.Height) - 100;
            if (size <= 0)
                return;
            Rectangle area = new Rectangle((picPlot.Width - size) / 2, (picPlot.Height - size) / 2, size, size);
            // Plane coordinates from the first point: X north, Y east.
            List<PointF> listXY = new VarConvert().outputXY(listPOS);
            PointF centre = new PointF(0, 0);
            if (paraPositionPlot.CurrentPositionCenter && listXY.Count > 0)
                centre = listXY[listXY.Count - 1];
            // A Range below 1 becomes 1, so the scale below stays finite.
            float half = Math.Max(paraPositionPlot.Range, 1);
            // Takes the largest offset from the centre on either axis; the half-width can only
            // grow from Range, never shrink.
            if (paraPositionPlot.ShowEntirePlot)
            {
                foreach (PointF p in listXY)
                {
                    half = Math.Max(half, Math.Max(Math.Abs(p.X - centre.X), Math.Abs(p.Y - centre.Y)));
                }
            }
            // Pixels per unit: a 300 px square with half 150 gives 1 px per unit.
            float scale = size / 2f / half;
            float cx = area.Left + size / 2f;
            float cy = area.Top + size / 2f;
            g.DrawRectangle(Pens.Black, area);
            g.DrawLine(Pens.LightGray, area.Left, cy, area.Right, cy);
            g.DrawLine(Pens.LightGray, cx, area.Top, cx, area.Bottom);
            if (paraPositionPlot.ShowNumber)
            {
                // Labels at the -half, centre and +half positions: east values grow to the right
                // along the bottom, and north values grow upward, k = -1 putting centre.X + half
                // at the top.
                for (int k = -1; k <= 1; k++)
                {
                    g.DrawString((centre.Y + k * half).ToString("F2"), Font, Brushes.Black, cx + k * size / 2f - 15, area.Bottom + 4);
                    g.DrawString((centre.X - k * half).ToString("F2"), Font, Brushes.Black, area.Left - 48, cy + k * size / 2f - 6);
                }
            }
            // With no points only the frame, axes and labels are drawn.
            if (listXY.Count == 0)
                return;
            PointF[] points = new PointF[listXY.Count];
            for (int i = 0; i < listXY.Count; i++)
            {
                // East goes to screen x and north is negated for screen y, which grows downward:
                // at scale 1 and centre (0, 0), north 20 and east 10 land at (cx + 10, cy - 20).
                points[i] = new PointF(cx + (listXY[i].Y - centre.Y) * scale, cy - (listXY[i].X - centre.X) * scale);
            }
            // Points beyond the range, when the whole track is not shown, are cut at the frame
            // instead of drawing over the labels.
            g.SetClip(area);
            // DrawLines needs two points; a single point still gets the red dot below.
            if (points.Length > 1)
                g.DrawLines(Pens.Blue, points);
            PointF current = points[points.Length - 1];
            // A 6 px dot centred on the newest point.
            g.FillEllipse(Brushes.Red, current.X - 3, current.Y - 3, 6, 6);
        }

        private void picPlot_Resize(object sender, EventArgs e)
        {
            // The square depends on the box size, so a resize needs a full repaint.
            picPlot.Invalidate();
        }

        private void PositionPlot_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (CloseForm != null)
            {
                // Passes 2 as this window's number to the owner.
                CloseForm(2);
            }
        }
    }
}

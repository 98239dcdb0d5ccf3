using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using bravaDor.DrawCube;
using ParamSets;

namespace bravaDor.Inner_Window.Settings
{
    /// <summary>
    /// The control the installation wizard draws its 3D view in. Render builds the scene (hull,
    /// reference axes, sensors, lever arms, measuring point) with the DrawCube classes on the
    /// Direct3D stand-in, whose Device keeps the draw calls; OnPaint shows those lines and
    /// triangles projected through the control's camera with GDI+.
    /// Scene axes: x forward, y up, z to port; the vessel frame (X forward, Y starboard, Z down)
    /// of the lever arms maps to (X, -Z, -Y), as the wizard does for the measuring point.
    /// </summary>
    public class ViewControl : UserControl
    {
        internal readonly Device device = new Device();

        private ParaLeverArms leverArms = new ParaLeverArms();
        private ParaSensorMounting sensorMounting = new ParaSensorMounting();
        private ParaGAMS gams = new ParaGAMS();
        private float boatLength = 20f, boatWidth = 8f, boatHeight = 5f;
        private Vector3 dist;
        // One flag for each of the 34 items of the wizard's check list, in its order.
        private readonly bool[] isSelect = new bool[34];
        private float yaw, pitch, panX, panY;

        public ViewControl()
        {
            BackColor = Color.Black;
            DoubleBuffered = true;
            OriginView();
            // The wizard starts its render thread right after building this control, and that
            // thread renders only while the control is Created.
            CreateControl();
        }

        public void SetArmsAndSensor(ParaLeverArms _paraLeverArms, ParaSensorMounting _paraSensorMounting)
        {
            leverArms = _paraLeverArms;
            sensorMounting = _paraSensorMounting;
        }

        public void SetGAMS(ParaGAMS _paraGAMS)
        {
            gams = _paraGAMS;
        }

        public void SetBoat(float length, float width, float height)
        {
            boatLength = length;
            boatWidth = width;
            boatHeight = height;
        }

        /// <summary>The measuring point, in scene coordinates.</summary>
        public void SetDist(float x, float y, float z)
        {
            dist = new Vector3(x, y, z);
        }

        public void SetIsSelect(int index, bool isSelected)
        {
            isSelect[index] = isSelected;
        }

        public void OriginView()
        {
            yaw = 0.6f;
            pitch = 0.5f;
            panX = panY = 0f;
        }

        public void UpView()
        {
            yaw = 0f;
            pitch = (float)Math.PI / 2;
            panX = panY = 0f;
        }

        public void LeftView()
        {
            yaw = pitch = 0f;
            panX = panY = 0f;
        }

        /// <summary>Pans by scroll-bar steps, 4 pixels a step.</summary>
        public void TranslationView(float dx, float dy)
        {
            panX += 4 * dx;
            panY += 4 * dy;
        }

        /// <summary>
        /// Builds the scene and repaints. The wizard calls it in a loop on its render thread:
        /// there the work is handed to the UI thread, at most 25 times a second. Once the
        /// control is disposed, BeginInvoke throws and the wizard's loop ends.
        /// </summary>
        public void Render()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(Render));
                Thread.Sleep(40);
                return;
            }
            if (IsDisposed)
                return;
            device.DrawCalls.Clear();
            float r = Math.Max(boatLength, Math.Max(boatWidth, boatHeight)) / 40;
            Vector3 o = new Vector3();
            // IMU, primary and secondary GNSS, auxiliary GNSS 1 and 2, sensor 1 and 2, centre.
            Vector3[] parts = { S(leverArms.RefIMUVector), S(leverArms.RefGPS1), S(leverArms.RefGPS2),
                S(sensorMounting.RefAux1), S(sensorMounting.RefAux2), S(sensorMounting.RefSensor1Vector),
                S(sensorMounting.RefSensor2Vector), S(leverArms.RefCenter) };
            Color[] colors = { Color.Orange, Color.Lime, Color.DeepSkyBlue, Color.Cyan, Color.Magenta,
                Color.Yellow, Color.HotPink, Color.White };
            Color[] axisColors = { Color.Red, Color.LimeGreen, Color.RoyalBlue };

            if (isSelect[0])
                new DrawHexClass(device, Hull(), Color.Gray).DrawHex();
            if (isSelect[1])
                Ball(o, r, Color.Gold);
            for (int k = 0; k < 3; k++)
                if (isSelect[2 + k])
                {
                    Vector3 end = Axis(k, new Vector3(), boatLength / 4);
                    Line(o, end, axisColors[k], 0f);
                    new DrawTaperClass(device, end, Add(end, Vector3.Scale(Lean(end), -0.1f)), r / 2, 8, 12, axisColors[k]).DrawTaper();
                }
            if (isSelect[5])
            {
                Vector3 half = Lean(Axis(0, leverArms.RefIMUFrame, r));
                new DrawCylinderClass2(device, Add(parts[0], half), Vector3.Subtract(parts[0], half), r / 2, 12, 2, colors[0]).DrawCylinder();
            }
            if (isSelect[6])
                Axes(parts[0], leverArms.RefIMUFrame, 3 * r, axisColors);
            for (int k = 1; k < 3; k++)
                if (isSelect[6 + k])
                    new DrawTaperClass2(device, parts[k], r, Add(parts[k], Lean(new Vector3(0, 2 * r, 0))), 16, 2, colors[k]).DrawTaper();
            if (isSelect[9])
                Line(parts[1], Add(parts[1], S(gams.Baseline)), colors[1], 1f);
            for (int k = 3; k < 5; k++)
                if (isSelect[7 + k])
                    new DrawCylinderClass3(device, Add(parts[k], Lean(new Vector3(0, r / 2, 0))), parts[k], r / 2, r, 12, 24, colors[k]).DrawCylinder();
            for (int k = 5; k < 7; k++)
            {
                Vector3 angles = k == 5 ? sensorMounting.RefSensor1Frame : sensorMounting.RefSensor2Frame;
                if (isSelect[2 * k + 2])
                    new DrawTaperClass(device, parts[k], Add(parts[k], Lean(Axis(2, angles, 2 * r))), r, 8, 24, colors[k]).DrawTaper();
                if (isSelect[2 * k + 3])
                    Axes(parts[k], angles, 3 * r, axisColors);
            }
            if (isSelect[16])
                Ball(parts[7], r, colors[7]);
            if (isSelect[17])
                Ball(dist, r, Color.Red);
            for (int k = 0; k < 8; k++)
            {
                if (isSelect[18 + k])
                    Line(o, parts[k], colors[k], 1f);
                if (isSelect[26 + k])
                    Line(dist, parts[k], Color.Red, 2f);
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float s = 0.7f * Math.Min(Width, Height) / Math.Max(boatLength, Math.Max(boatWidth, boatHeight));
            foreach (DrawCall call in device.DrawCalls)
            {
                int n = call.Type == PrimitiveType.TriangleList ? 3 : 2;
                Color c = Color.FromArgb(call.Vertices[0].Color);
                using (Pen pen = new Pen(c))
                using (Brush brush = new SolidBrush(c))
                    for (int i = 0; i < call.PrimitiveCount * n; i += n)
                    {
                        PointF[] pts = new PointF[n];
                        for (int j = 0; j < n; j++)
                            pts[j] = Project(call.Vertices[call.Indices[i + j]], s);
                        if (n == 2)
                            e.Graphics.DrawLine(pen, pts[0], pts[1]);
                        else
                            e.Graphics.FillPolygon(brush, pts);
                    }
            }
        }

        /// <summary>Orthographic projection: turn by yaw about the up axis, tilt by pitch.</summary>
        private PointF Project(CustomVertex.PositionColored v, float s)
        {
            double x = v.X * Math.Cos(yaw) - v.Z * Math.Sin(yaw);
            double z = v.X * Math.Sin(yaw) + v.Z * Math.Cos(yaw);
            double y = v.Y * Math.Cos(pitch) + z * Math.Sin(pitch);
            return new PointF((float)(Width / 2 + panX + s * x), (float)(Height / 2 + panY - s * y));
        }

        /// <summary>Deck (0-3), keel (4-7) and waterline (8-11) of a hull centred on the origin.</summary>
        private Vector3[] Hull()
        {
            float l = boatLength / 2, w = boatWidth / 2, h = boatHeight / 2;
            float[,] q = { { l, w, h }, { 0.8f * l, 0.5f * w, -h }, { 0.9f * l, 0.9f * w, 0f } };
            Vector3[] p = new Vector3[12];
            for (int i = 0; i < 3; i++)
            {
                p[4 * i] = new Vector3(-q[i, 0], q[i, 2], q[i, 1]);
                p[4 * i + 1] = new Vector3(q[i, 0], q[i, 2], q[i, 1]);
                p[4 * i + 2] = new Vector3(q[i, 0], q[i, 2], -q[i, 1]);
                p[4 * i + 3] = new Vector3(-q[i, 0], q[i, 2], -q[i, 1]);
            }
            return p;
        }

        private void Ball(Vector3 centre, float r, Color color)
        {
            new DrawCircleClass(device, centre, r, new Vector3(1, 0, 0), 24, 1, color).DrawCircle();
            new DrawCircleClass(device, centre, r, new Vector3(0, 0, 1), 24, 1, color).DrawCircle();
        }

        /// <summary>A line, solid when dots is 0, else dashed with dash to gap 1 : dots.</summary>
        private void Line(Vector3 from, Vector3 to, Color color, float dots)
        {
            new DrawDottedLine(device, from, to, 1f, dots, color).drawDottedLine();
        }

        private void Axes(Vector3 at, Vector3 angles, float length, Color[] axisColors)
        {
            for (int k = 0; k < 3; k++)
                Line(at, Add(at, Axis(k, angles, length)), axisColors[k], 0f);
        }

        /// <summary>
        /// Vessel axis k (X, Y, Z) of the given length turned by mounting angles in degrees (X
        /// roll, Y pitch, Z heading, applied in that order), in scene coordinates.
        /// </summary>
        private static Vector3 Axis(int k, Vector3 angles, float length)
        {
            Vector3 v = new Vector3(k == 0 ? length : 0, k == 1 ? length : 0, k == 2 ? length : 0);
            v = Turn(v, new Vector3(1, 0, 0), angles.X);
            v = Turn(v, new Vector3(0, 1, 0), angles.Y);
            return S(Turn(v, new Vector3(0, 0, 1), angles.Z));
        }

        private static Vector3 Turn(Vector3 v, Vector3 axis, float degrees)
        {
            Vector4 t = Vector3.Transform(v, Matrix.RotationAxis(axis, degrees * (float)Math.PI / 180));
            return new Vector3(t.X, t.Y, t.Z);
        }

        /// <summary>Vessel frame to scene.</summary>
        private static Vector3 S(Vector3 v)
        {
            return new Vector3(v.X, -v.Z, -v.Y);
        }

        private static Vector3 Add(Vector3 a, Vector3 b)
        {
            return new Vector3(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        }

        /// <summary>The DrawCube classes divide by the horizontal part of an axis: an upright one leans by 1 %.</summary>
        private static Vector3 Lean(Vector3 v)
        {
            return v.X == 0 && v.Z == 0 ? new Vector3(v.Y / 100, v.Y, 0) : v;
        }
    }
}

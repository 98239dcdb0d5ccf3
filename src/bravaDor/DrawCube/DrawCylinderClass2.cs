/*
 * Builds a wireframe cylinder around the axis running from the bottom centre to the top centre,
 * and draws it as a Direct3D line list. The constructor stores the inputs, then fills the vertex
 * array and then the index array; both sizes depend on mNumber. DrawCylinder hands the stored
 * arrays to the device on every call, and the arrays never change after construction. The index
 * array is laid out in blocks of 2*mNumber entries, and choice only decides how many of the
 * leading blocks are drawn.
 */
using System;
using System.Drawing;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace bravaDor.DrawCube
{
    public class DrawCylinderClass2
    {
        /// <summary>
        /// Only DrawCylinder uses the device; the geometry is built without it.
        /// </summary>
        public Microsoft.DirectX.Direct3D.Device device = null;//设备实例

        private Color color;//渲染的颜色

        public Vector3 topCircleCenterVector;//顶点坐标，圆心坐标

        public Vector3 underCircleCenterVector;//底点坐标，圆心坐标

        public float radius;

        /// <summary>
        /// Number of points on each circle; the angle step and every array size are derived from
        /// it.
        /// </summary>
        public int mNumber;

        /// <summary>
        /// Sets how much DrawCylinder draws: 0 draws the rings and side lines, 1 adds spokes to the
        /// top centre, and any other value also adds spokes to the bottom centre.
        /// </summary>
        public int choice;

        /// <summary>
        /// Layout: [0, mNumber) top ring, [mNumber, 2*mNumber) bottom ring at the same angles, then
        /// the top centre and the bottom centre.
        /// </summary>
        private CustomVertex.PositionColored[] vertices = null;

        private int[] indexData = null;

        //构造函数
        public DrawCylinderClass2(Device _device, Vector3 _topCircleCenterVector, Vector3 _underCircleCenterVector,
             float _radius, int _mNumber, int _choice, Color _color)
        {
            this.device = _device;

            this.topCircleCenterVector = _topCircleCenterVector;
            this.underCircleCenterVector = _underCircleCenterVector;

            this.radius = _radius;

            this.mNumber = _mNumber;

            this.choice = _choice;

            this.color = _color;

            this.VertexDeclaration();

            this.IndicesDeclaration();
        }

        /// <summary>
        /// 定义顶点数据
        /// </summary>
        private void VertexDeclaration()
        {
            // Axis from the bottom centre to the top centre. An axis straight along Y has no X-Z
            // part and takes the Z direction for the ring. mNumber must be positive.
            Vector3 v1 = Vector3.Subtract(topCircleCenterVector, underCircleCenterVector);
            // Two rings plus the two centre points; mNumber = 4 gives 10 vertices.
            vertices = new CustomVertex.PositionColored[2 * mNumber + 2];
            // cost1 and sint1 are the cosine and the non-negative sine of the axis's angle from
            // +Y. The centres must differ, because cost1 divides by the axis length.
            float cost1 = v1.Y / v1.Length();
            float sint1 = (float)Math.Sqrt(1 - cost1 * cost1);
            float h = (float)Math.Sqrt(v1.X * v1.X + v1.Z * v1.Z);
            // Direction of the axis's X-Z part, given as a cosine from +Z and a sine toward +X.
            float cost2 = h > 0 ? v1.Z / h : 1;
            float sint2 = h > 0 ? v1.X / h : 0;

            // v2 has length radius and is perpendicular to v1. For example, an axis of (3, 0, 0)
            // gives cost1 = 0, sint1 = 1, cost2 = 0 and sint2 = 1, so v2 = (0, -radius, 0).
            Vector3 v2 = new Vector3();
            v2.X = radius * cost1 * sint2;
            v2.Y = -radius * sint1;
            v2.Z = radius * cost1 * cost2;//v2为顶点矢量，将其绕v1轴旋转n等分
            // Angle step; mNumber = 4 gives pi/2, which places points at 0, 90, 180 and 270
            // degrees about the axis.
            float f = 2 * (float)Math.PI / mNumber;

            for (int i = 0; i < mNumber; i++)
            {
                // Both rings add the same rotated offset to their own centres, so top point i and
                // bottom point i+mNumber span a line parallel to the axis.
                this.vertices[i].X = topCircleCenterVector.X + Vector3.Transform(v2,
                    Matrix.RotationAxis(v1, f * i)).X;
                this.vertices[i].Y = topCircleCenterVector.Y + Vector3.Transform(v2,
                    Matrix.RotationAxis(v1, f * i)).Y;
                this.vertices[i].Z = topCircleCenterVector.Z + Vector3.Transform(v2,
                    Matrix.RotationAxis(v1, f * i)).Z;
                this.vertices[i].Color = this.color.ToArgb();

                this.vertices[i + mNumber].X = underCircleCenterVector.X + Vector3.Transform(v2,
                    Matrix.RotationAxis(v1, f * i)).X;
                this.vertices[i + mNumber].Y = underCircleCenterVector.Y + Vector3.Transform(v2,
                    Matrix.RotationAxis(v1, f * i)).Y;
                this.vertices[i + mNumber].Z = underCircleCenterVector.Z + Vector3.Transform(v2,
                    Matrix.RotationAxis(v1, f * i)).Z;
                this.vertices[i + mNumber].Color = this.color.ToArgb();
            }

            // The centres sit right after the rings, at 2*mNumber and 2*mNumber+1, which is where
            // the spoke indices point.
            this.vertices[2 * mNumber].X = topCircleCenterVector.X;
            this.vertices[2 * mNumber].Y = topCircleCenterVector.Y;
            this.vertices[2 * mNumber].Z = topCircleCenterVector.Z;
            this.vertices[2 * mNumber].Color = this.color.ToArgb();

            this.vertices[2 * mNumber + 1].X = underCircleCenterVector.X;
            this.vertices[2 * mNumber + 1].Y = underCircleCenterVector.Y;
            this.vertices[2 * mNumber + 1].Z = underCircleCenterVector.Z;
            this.vertices[2 * mNumber + 1].Color = this.color.ToArgb();
        }

        /// <summary>
        /// 定义顶点数据中的索引
        /// </summary>
        private void IndicesDeclaration()
        {
            // Five blocks of 2*mNumber entries: top ring edges, bottom ring edges, side lines, top
            // spokes and bottom spokes. mNumber = 4 gives 40 entries.
            indexData = new int[10 * mNumber];

            // Writes edge k to k+1 for k up to mNumber-2 in the top block, and the same edges
            // shifted by mNumber in the bottom block; the closing edges are set below.
            for (int i = 0; i < 2 * (mNumber - 1); i += 2)
            {
                this.indexData[i] = i / 2;
                this.indexData[i + 1] = i / 2 + 1;
                this.indexData[i + 2 * mNumber] = i / 2 + mNumber;
                this.indexData[i + 1 + 2 * mNumber] = i / 2 + 1 + mNumber;
            }

            // Closing edges join the last ring point back to the first. For mNumber = 4 these are
            // 3 to 0 on top and 7 to 4 on the bottom.
            this.indexData[2 * (mNumber - 1)] = mNumber - 1;
            this.indexData[2 * mNumber - 1] = 0;
            this.indexData[2 * mNumber - 2 + 2 * mNumber] = 2 * mNumber - 1;
            this.indexData[2 * mNumber - 1 + 2 * mNumber] = mNumber;

            // Side line k joins top point k to bottom point k+mNumber.
            for (int i = 0; i < 2 * mNumber; i += 2)
            {
                this.indexData[i + 4 * mNumber] = i / 2;
                this.indexData[i + 1 + 4 * mNumber] = i / 2 + mNumber;
            }

            // Spokes join each top ring point to the top centre at 2*mNumber.
            for (int i = 0; i < 2 * mNumber; i += 2)
            {
                this.indexData[i + 6 * mNumber] = i / 2;
                this.indexData[i + 1 + 6 * mNumber] = 2 * mNumber;
            }

            // Spokes join each bottom ring point to the bottom centre at 2*mNumber+1.
            for (int i = 0; i < 2 * mNumber; i += 2)
            {
                this.indexData[i + 8 * mNumber] = i / 2 + mNumber;
                this.indexData[i + 1 + 8 * mNumber] = 2 * mNumber + 1;
            }
        }

        /// <summary>
        /// 绘制
        /// </summary>
        public void DrawCylinder()
        {
            // A line list reads the indices in pairs from the start, so the line count selects the
            // leading blocks: 3*mNumber covers the rings and sides, 4*mNumber adds the top spokes,
            // and 5*mNumber adds the bottom spokes. The false argument marks the indices as
            // 32-bit, which matches the int array.
            if (this.choice == 0)
            {
                this.device.DrawIndexedUserPrimitives(PrimitiveType.LineList,
                    0, 2 * mNumber + 2, 3 * mNumber, this.indexData, false, this.vertices);
            }
            else if (this.choice == 1)
            {
                this.device.DrawIndexedUserPrimitives(PrimitiveType.LineList,
                    0, 2 * mNumber + 2, 4 * mNumber, this.indexData, false, this.vertices);
            }
            else
            {
                this.device.DrawIndexedUserPrimitives(PrimitiveType.LineList,
                    0, 2 * mNumber + 2, 5 * mNumber, this.indexData, false, this.vertices);
            }
        }
    }
}

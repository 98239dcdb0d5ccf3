/*
 * Builds a wireframe cone from a base circle around underCircleCenterVector up to the apex
 * topVector, and draws it as a Direct3D line list. Two rings sit on the same base circle. mNumber
 * points are each joined to the apex by a side line, and degree points are joined to each other to
 * outline the base, so the two densities are set separately. The constructor fills the vertices
 * and then the indices; DrawTaper submits them.
 */
using System;
using System.Drawing;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace bravaDor.DrawCube
{
    public class DrawTaperClass
    {
        public Microsoft.DirectX.Direct3D.Device device = null;//设备实例

        private Color color;//渲染的颜色

        public Vector3 topVector;//顶点坐标，圆心坐标

        public Vector3 underCircleCenterVector;//底点坐标，圆心坐标

        public float radius;

        /// <summary>
        /// Number of side lines from the base up to the apex.
        /// </summary>
        public int mNumber;

        /// <summary>
        /// Number of points on the base outline.
        /// </summary>
        public int degree;

        /// <summary>
        /// Layout: [0, mNumber) side-line feet, [mNumber, mNumber+degree) outline points, then the
        /// apex at mNumber+degree.
        /// </summary>
        private CustomVertex.PositionColored[] vertices = null;

        private int[] indexData = null;

        //构造函数
        public DrawTaperClass(Device _device, Vector3 _topVector, Vector3 _underCircleCenterVector,
             float _radius, int _mNumber, int _degree, Color _color)
        {
            this.device = _device;

            this.topVector = _topVector;
            this.underCircleCenterVector = _underCircleCenterVector;

            this.radius = _radius;

            this.mNumber = _mNumber;

            this.degree = _degree;

            this.color = _color;

            this.VertexDeclaration();

            this.IndicesDeclaration();
        }

        /// <summary>
        /// 定义顶点数据
        /// </summary>
        private void VertexDeclaration()
        {
            // Axis from the base centre to the apex. One straight along Y takes the Z direction
            // for the ring, and mNumber and degree must be positive.
            Vector3 v1 = Vector3.Subtract(topVector, underCircleCenterVector);
            // mNumber = 4 and degree = 16 give 21 vertices.
            vertices = new CustomVertex.PositionColored[mNumber + degree + 1];
            float cost1 = v1.Y / v1.Length();
            float sint1 = (float)Math.Sqrt(1 - cost1 * cost1);
            float h = (float)Math.Sqrt(v1.X * v1.X + v1.Z * v1.Z);
            float cost2 = h > 0 ? v1.Z / h : 1;
            float sint2 = h > 0 ? v1.X / h : 0;

            // v2 is a radius-length offset perpendicular to the axis, built the same way as in the
            // cylinder shapes; for an axis along +Y it is (0, 0, radius).
            Vector3 v2 = new Vector3();
            v2.X = radius * cost1 * sint2;
            v2.Y = -radius * sint1;
            v2.Z = radius * cost1 * cost2;//v2为顶点矢量，将其绕v1轴旋转n等分

            float f = 2 * (float)Math.PI / mNumber;

            // Each foot is v2 rotated by f*i about the axis and added to the base centre.
            for (int i = 0; i < mNumber; i++)
            {
                this.vertices[i].X = underCircleCenterVector.X + Vector3.Transform(v2,
                    Matrix.RotationAxis(v1, f * i)).X;
                this.vertices[i].Y = underCircleCenterVector.Y + Vector3.Transform(v2,
                    Matrix.RotationAxis(v1, f * i)).Y;
                this.vertices[i].Z = underCircleCenterVector.Z + Vector3.Transform(v2,
                    Matrix.RotationAxis(v1, f * i)).Z;
                this.vertices[i].Color = this.color.ToArgb();
            }

            // Outline point 0 uses rotation zero, the same as foot 0, so both start at the same
            // place on the circle.
            f = 2 * (float)Math.PI / degree;
            for (int i = 0; i < degree; i++)
            {
                this.vertices[i + mNumber].X = underCircleCenterVector.X + Vector3.Transform(v2,
                    Matrix.RotationAxis(v1, f * i)).X;
                this.vertices[i + mNumber].Y = underCircleCenterVector.Y + Vector3.Transform(v2,
                    Matrix.RotationAxis(v1, f * i)).Y;
                this.vertices[i + mNumber].Z = underCircleCenterVector.Z + Vector3.Transform(v2,
                    Matrix.RotationAxis(v1, f * i)).Z;
                this.vertices[i + mNumber].Color = this.color.ToArgb();
            }

            // The apex comes last and is the shared end of every side line.
            this.vertices[degree + mNumber].X = topVector.X;
            this.vertices[degree + mNumber].Y = topVector.Y;
            this.vertices[degree + mNumber].Z = topVector.Z;
            this.vertices[degree + mNumber].Color = this.color.ToArgb();
        }

        /// <summary>
        /// 定义顶点数据中的索引
        /// </summary>
        private void IndicesDeclaration()
        {
            // One pair per side line and one per outline edge. mNumber = 4 and degree = 16 give 40
            // entries, or 20 lines.
            indexData = new int[2 * mNumber + 2 * degree];

            // Pairs each foot with the apex at index degree+mNumber.
            for (int i = 0; i < 2 * mNumber; i += 2)
            {
                this.indexData[i] = i / 2;
                this.indexData[i + 1] = degree + mNumber;
            }

            // Outline edges run from mNumber+k to mNumber+k+1 for k up to degree-2; the closing
            // edge is set below.
            for (int i = 0; i < 2 * (degree - 1); i += 2)
            {
                this.indexData[i + 2 * mNumber] = i / 2 + mNumber;
                this.indexData[i + 1 + 2 * mNumber] = i / 2 + 1 + mNumber;
            }

            // The closing edge joins the last outline point back to the first; for mNumber = 4 and
            // degree = 16 it runs from 19 to 4.
            this.indexData[2 * mNumber + 2 * degree - 2] = mNumber + degree - 1;
            this.indexData[2 * mNumber + 2 * degree - 1] = mNumber;
        }

        /// <summary>
        /// 绘制
        /// </summary>
        public void DrawTaper()
        {
            // The line count, mNumber+degree, is half the index count. The false argument marks
            // the indices as 32-bit.
            this.device.DrawIndexedUserPrimitives(PrimitiveType.LineList,
                0, mNumber + degree + 1, mNumber + degree, this.indexData, false, this.vertices);
        }
    }
}

/*
 * Builds a wireframe frustum, whose top and bottom circles may have different radii, around the
 * axis from the bottom centre to the top centre, and draws it as a Direct3D line list. Two kinds
 * of rings are made. mNumber points per circle serve only the side lines joining top to bottom,
 * while degree points per circle outline each circle, so the side lines can be sparse while the
 * outlines stay smooth. The constructor fills the vertices and then the indices, both sized from
 * mNumber and degree. DrawCylinder only submits the stored arrays.
 */
using System;
using System.Drawing;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace bravaDor.DrawCube
{
    public class DrawCylinderClass3
    {
        public Microsoft.DirectX.Direct3D.Device device = null;//设备实例

        private Color color;//渲染的颜色

        public Vector3 topCircleCenterVector;//顶面圆心坐标

        public Vector3 underCircleCenterVector;//底面圆心坐标

        /// <summary>
        /// Radii of the top and bottom circles. Equal values give a straight cylinder, and a zero
        /// radius collapses that circle to its centre.
        /// </summary>
        public float topRadius, underRadius;

        /// <summary>
        /// Number of side lines, one per evenly spaced angle.
        /// </summary>
        public int mNumber;

        /// <summary>
        /// Number of points on each circle outline.
        /// </summary>
        public int degree;

        /// <summary>
        /// Layout, with m = mNumber and d = degree: [0, m) top side points, [m, 2m) bottom side
        /// points, [2m, 2m+d) top outline, [2m+d, 2m+2d) bottom outline.
        /// </summary>
        private CustomVertex.PositionColored[] vertices = null;

        private int[] indexData = null;

        //构造函数
        public DrawCylinderClass3(Device _device, Vector3 _topCircleCenterVector, Vector3 _underCircleCenterVector,
             float _topRadius, float _underRadius, int _mNumber, int _degree, Color _color)
        {
            this.device = _device;

            this.topCircleCenterVector = _topCircleCenterVector;

            this.underCircleCenterVector = _underCircleCenterVector;

            this.topRadius = _topRadius;
            this.underRadius = _underRadius;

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
            // As in the other shapes, an axis straight along Y takes the Z direction for the
            // rings, and mNumber and degree must be positive.
            Vector3 v1 = Vector3.Subtract(topCircleCenterVector, underCircleCenterVector);
            // The draw call reads only the first 2*mNumber + 2*degree entries. For example,
            // mNumber = 4 and degree = 8 allocate 26 entries and draw from 24 of them.
            vertices = new CustomVertex.PositionColored[2 * mNumber + 2 * degree + 2];
            // Same angle setup as the other shapes; the centres must differ, because cost1 divides
            // by the axis length.
            float cost1 = v1.Y / v1.Length();
            float sint1 = (float)Math.Sqrt(1 - cost1 * cost1);
            float h = (float)Math.Sqrt(v1.X * v1.X + v1.Z * v1.Z);
            float cost2 = h > 0 ? v1.Z / h : 1;
            float sint2 = h > 0 ? v1.X / h : 0;

            // v2 and v3 point the same way, perpendicular to v1, with lengths topRadius and
            // underRadius. At any given rotation, the top and bottom points therefore sit at the
            // same angle about the axis.
            Vector3 v2 = new Vector3();//v2为上顶面顶点矢量，将其绕v1轴旋转n等分
            v2.X = topRadius * cost1 * sint2;
            v2.Y = -topRadius * sint1;
            v2.Z = topRadius * cost1 * cost2;

            Vector3 v3 = new Vector3();//v3为底面顶点矢量，将其绕v1轴旋转n等分
            v3.X = underRadius * cost1 * sint2;
            v3.Y = -underRadius * sint1;
            v3.Z = underRadius * cost1 * cost2;
            // Angle step for the side points only; it is replaced below for the outlines.
            float f = 2 * (float)Math.PI / mNumber;

            // Top point i and bottom point i+mNumber share the rotation f*i, so each pair spans
            // one side line.
            for (int i = 0; i < mNumber; i++)
            {
                this.vertices[i].X = this.topCircleCenterVector.X + Vector3.Transform(v2,
                    Matrix.RotationAxis(v1, f * i)).X;
                this.vertices[i].Y = this.topCircleCenterVector.Y + Vector3.Transform(v2,
                    Matrix.RotationAxis(v1, f * i)).Y;
                this.vertices[i].Z = this.topCircleCenterVector.Z + Vector3.Transform(v2,
                    Matrix.RotationAxis(v1, f * i)).Z;
                this.vertices[i].Color = this.color.ToArgb();

                this.vertices[i + this.mNumber].X = underCircleCenterVector.X + Vector3.Transform(v3,
                    Matrix.RotationAxis(v1, f * i)).X;
                this.vertices[i + this.mNumber].Y = underCircleCenterVector.Y + Vector3.Transform(v3,
                    Matrix.RotationAxis(v1, f * i)).Y;
                this.vertices[i + this.mNumber].Z = underCircleCenterVector.Z + Vector3.Transform(v3,
                    Matrix.RotationAxis(v1, f * i)).Z;
                this.vertices[i + this.mNumber].Color = this.color.ToArgb();
            }

            // Angle step for the outlines; degree = 8 gives pi/4.
            f = 2 * (float)Math.PI / degree;

            // Outline point 0 uses rotation zero, just like side point 0, so on each circle the
            // first outline point lands exactly where the first side point does.
            for (int i = 0; i < this.degree; i++)
            {
                this.vertices[i + 2 * this.mNumber].X = topCircleCenterVector.X + Vector3.Transform(v2,
                    Matrix.RotationAxis(v1, f * i)).X;
                this.vertices[i + 2 * this.mNumber].Y = topCircleCenterVector.Y + Vector3.Transform(v2,
                    Matrix.RotationAxis(v1, f * i)).Y;
                this.vertices[i + 2 * this.mNumber].Z = topCircleCenterVector.Z + Vector3.Transform(v2,
                    Matrix.RotationAxis(v1, f * i)).Z;
                this.vertices[i + 2 * this.mNumber].Color = this.color.ToArgb();

                this.vertices[i + this.degree + 2 * this.mNumber].X = underCircleCenterVector.X + Vector3.Transform(v3,
                    Matrix.RotationAxis(v1, f * i)).X;
                this.vertices[i + this.degree + 2 * this.mNumber].Y = underCircleCenterVector.Y + Vector3.Transform(v3,
                    Matrix.RotationAxis(v1, f * i)).Y;
                this.vertices[i + this.degree + 2 * this.mNumber].Z = underCircleCenterVector.Z + Vector3.Transform(v3,
                    Matrix.RotationAxis(v1, f * i)).Z;
                this.vertices[i + this.degree + 2 * this.mNumber].Color = this.color.ToArgb();
            }
        }

        /// <summary>
        /// 定义顶点数据中的索引
        /// </summary>
        private void IndicesDeclaration()
        {
            // mNumber side-line pairs plus degree edges for each of the two outlines. mNumber = 4
            // and degree = 8 give 40 entries, or 20 lines.
            indexData = new int[2 * this.mNumber + 4 * this.degree];

            // Side line k joins top point k to bottom point k+mNumber.
            for (int i = 0; i < 2 * this.mNumber; i += 2)
            {
                this.indexData[i] = i / 2;
                this.indexData[i + 1] = i / 2 + this.mNumber;
            }

            // Top outline edges run from 2m+k to 2m+k+1. The last pair this loop writes reaches
            // one past the top outline block, and it is replaced just below.
            for (int i = 0; i < 2 * this.degree; i += 2)
            {
                this.indexData[i + 2 * this.mNumber] = i / 2 + 2 * this.mNumber;
                this.indexData[i + 1 + 2 * this.mNumber] = i / 2 + 1 + 2 * this.mNumber;
            }

            // The closing top edge runs from the last top outline point to vertex 0. Vertex 0 has
            // the same position as the first outline point, 2*mNumber, because both are computed
            // with rotation zero about the top centre.
            this.indexData[2 * this.mNumber + 2 * this.degree - 2] = 2 * this.mNumber + this.degree - 1;
            this.indexData[2 * this.mNumber + 2 * this.degree - 1] = 0;

            // Bottom outline edges. As with the top, the last pair reaches one past the block and
            // is replaced below.
            for (int i = 0; i < 2 * this.degree; i += 2)
            {
                this.indexData[i + 2 * this.mNumber + 2 * this.degree] = i / 2 + 2 * this.mNumber + this.degree;
                this.indexData[i + 1 + 2 * this.mNumber + 2 * this.degree] = i / 2 + 1 + 2 * this.mNumber + this.degree;
            }

            // The closing bottom edge joins the last bottom outline point back to the first one,
            // at 2*mNumber + degree.
            this.indexData[2 * this.mNumber + 4 * this.degree - 2] = 2 * this.mNumber + 2 * this.degree - 1;
            this.indexData[2 * this.mNumber + 4 * this.degree - 1] = 2 * this.mNumber + this.degree;

        }

        /// <summary>
        /// 绘制
        /// </summary>
        public void DrawCylinder()
        {
            // The line count, mNumber + 2*degree, is half the index count, so every stored pair is
            // drawn. The false argument marks the indices as 32-bit.
            this.device.DrawIndexedUserPrimitives(PrimitiveType.LineList,0, 2 * this.mNumber + 2 * this.degree,
                this.mNumber + 2 * this.degree, this.indexData, false, this.vertices);
        }
    }
}

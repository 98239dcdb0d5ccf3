/*
 * Builds a solid cone out of triangles and draws it with Direct3D. It has a side surface running
 * from the apex taperTopVectors down to a circle of the given radius around circleCenterVectors,
 * plus a flat disc closing the base. Each surface is a grid of mNumber+1 angle columns by
 * nNumber+1 steps from its inner point (apex or centre) out to the rim. The vertices hold the side
 * grid followed by the base grid, and the indices hold two triangles per grid cell, side cells
 * first. The constructor fills the vertices and then the indices; DrawTaper submits them.
 */
using System;
using System.Drawing;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace bravaDor.DrawCube
{
    /// <summary>
    /// With no access modifier, the class is internal to its assembly.
    /// </summary>
    class DrawTaperClass2
    {
        public Microsoft.DirectX.Direct3D.Device device = null;//设备实例

        public Vector3 circleCenterVectors;//圆心坐标

        public float radius;//圆半径

        public Vector3 taperTopVectors;//尖顶坐标

        public int mNumber;//底面圆周上的点数

        public int nNumber;//侧面上的点数

        private Color color;

        private CustomVertex.PositionColored[] vertices = null;

        private int[] indexData = null;

        //构造函数
        public DrawTaperClass2(Device _device, Vector3 _circleCenterVectors, float _radius, Vector3 _taperTopVectors, int _mNumber, 
            int _nNumber, Color _color)
        {
            this.device = _device;

            this.circleCenterVectors = _circleCenterVectors;

            this.radius = _radius;

            this.taperTopVectors = _taperTopVectors;

            this.mNumber = _mNumber;

            this.nNumber = _nNumber;

            this.color = _color;

            this.VertexDeclaration();

            this.IndicesDeclaration();
        }

        /// <summary>
        /// 定义顶点数据
        /// </summary>
        private void VertexDeclaration()
        {
            Vector3 v1 = Vector3.Subtract(this.taperTopVectors, this.circleCenterVectors);
            // Two grids of (mNumber+1)*(nNumber+1) points each; mNumber = 8 and nNumber = 4 give
            // 90 vertices.
            this.vertices = new CustomVertex.PositionColored[2 * (this.mNumber + 1) * (this.nNumber + 1)];
            // Same angle setup as the line shapes; the centre and the apex must differ, because
            // cost1 divides by the axis length.
            float cost1 = v1.Y / v1.Length();
            float sint1 = (float)Math.Sqrt(1 - cost1 * cost1);
            float h = (float)Math.Sqrt(v1.X * v1.X + v1.Z * v1.Z);
            float cost2 = h > 0 ? v1.Z / h : 1;
            float sint2 = h > 0 ? v1.X / h : 0;

            // v2 is the rim offset: length radius and perpendicular to v1.
            Vector3 v2 = new Vector3();
            v2.X = this.radius * cost1 * sint2;
            v2.Y = -this.radius * sint1;
            v2.Z = this.radius * cost1 * cost2;//v2为顶点矢量，将其绕v1轴旋转n等分
            float f = 2 * (float)Math.PI / this.mNumber;

            // Column i = mNumber has angle 2*pi, the same place as column 0, so the last cells
            // close the seam without any index wrapping.
            for (int i = 0; i < (this.mNumber + 1); i++)
            {
                Vector4 v3 = Vector3.Transform(v2, Matrix.RotationAxis(v1, f * i));
                for (int j = 0; j < (this.nNumber + 1); j++)
                {
                    // deg runs from 0 to 1, so nNumber must be positive. At j = 0 the point is
                    // centre + v1, which is the apex; at j = nNumber it is centre + v3, on the
                    // rim. In between it moves along a straight line: with nNumber = 4, j = 2
                    // gives the midpoint of the apex and the rim.
                    float deg = (float)j / (float)this.nNumber;
                    Vector3 v4 = Vector3.Scale(v1, 1 - deg);
                    this.vertices[j + i * (this.nNumber+1)].X = this.circleCenterVectors.X + v3.X * deg + v4.X;
                    this.vertices[j + i * (this.nNumber+1)].Y = this.circleCenterVectors.Y + v3.Y * deg + v4.Y;
                    this.vertices[j + i * (this.nNumber+1)].Z = this.circleCenterVectors.Z + v3.Z * deg + v4.Z;
                    this.vertices[j + i * (this.nNumber+1)].Color = this.color.ToArgb();
                }
            }

            // Offset where the base grid starts in the vertex array.
            int num = (this.mNumber + 1) * (this.nNumber + 1);
            for (int i = 0; i < (this.mNumber + 1); i++)
            {
                Vector4 v3 = Vector3.Transform(v2, Matrix.RotationAxis(v1, f * i));
                for (int j = 0; j < (this.nNumber + 1); j++)
                {
                    // Base grid: j = 0 is the centre and j = nNumber is the rim, so the points fan
                    // out in a straight line along each column.
                    float deg = (float)j / (float)this.nNumber;
                    this.vertices[j + i * (this.nNumber + 1) + num].X = this.circleCenterVectors.X + v3.X * deg;
                    this.vertices[j + i * (this.nNumber + 1) + num].Y = this.circleCenterVectors.Y + v3.Y * deg;
                    this.vertices[j + i * (this.nNumber + 1) + num].Z = this.circleCenterVectors.Z + v3.Z * deg;
                    this.vertices[j + i * (this.nNumber + 1) + num].Color = this.color.ToArgb();
                }
            }
            
        }

        /// <summary>
        /// 定义顶点数据中的索引
        /// </summary>
        private void IndicesDeclaration()
        {
            // 2 grids times mNumber*nNumber cells times 2 triangles times 3 indices; mNumber = 8
            // and nNumber = 4 give 384 entries.
            this.indexData = new int[12 * this.mNumber * this.nNumber];

            for (int i = 0; i < mNumber; i++)
            {
                for (int j = 0; j < nNumber; j++)
                {
                    // For cell (i, j), with a = j + i*(nNumber+1) and b as the same step in the
                    // next column, the triangles are (a, a+1, b) and (a+1, b+1, b).
                    this.indexData[6 * (j + i * this.nNumber)] = j + i * (this.nNumber + 1);
                    this.indexData[6 * (j + i * this.nNumber) + 1] = j + i * (this.nNumber + 1) + 1;
                    this.indexData[6 * (j + i * this.nNumber) + 2] = j + (i + 1) * (this.nNumber + 1);
                    this.indexData[6 * (j + i * this.nNumber) + 3] = j + i * (this.nNumber + 1) + 1;
                    this.indexData[6 * (j + i * this.nNumber) + 4] = j + (i + 1) * (this.nNumber + 1) + 1;
                    this.indexData[6 * (j + i * this.nNumber) + 5] = j + (i + 1) * (this.nNumber + 1);
                }
            }

            // num1 skips past the side indices, and num2 skips past the side vertices.
            int num1 = 6 * this.mNumber * this.nNumber;
            int num2 = (this.mNumber + 1) * (this.nNumber + 1);
            for (int i = 0; i < mNumber; i++)
            {
                for (int j = 0; j < nNumber; j++)
                {
                    // The corner order is reversed compared with the side cells. This makes the
                    // disc wind the same way as the side surface when both are viewed from outside
                    // the cone.
                    this.indexData[6 * (j + i * this.nNumber) + num1] = j + i * (this.nNumber + 1) + num2;
                    this.indexData[6 * (j + i * this.nNumber) + 1 + num1] = j + (i + 1) * (this.nNumber + 1) + num2;
                    this.indexData[6 * (j + i * this.nNumber) + 2 + num1] = j + i * (this.nNumber + 1) + 1 + num2;
                    this.indexData[6 * (j + i * this.nNumber) + 3 + num1] = j + i * (this.nNumber + 1) + 1 + num2;
                    this.indexData[6 * (j + i * this.nNumber) + 4 + num1] = j + (i + 1) * (this.nNumber + 1) + num2;
                    this.indexData[6 * (j + i * this.nNumber) + 5 + num1] = j + (i + 1) * (this.nNumber + 1) + 1 + num2;
                }
            }
        }

        /// <summary>
        /// 绘制
        /// </summary>
        public void DrawTaper()
        {
            // 4*mNumber*nNumber triangles, which is the index count divided by 3. The false
            // argument marks the indices as 32-bit.
            this.device.DrawIndexedUserPrimitives(PrimitiveType.TriangleList, 0, 2 * (this.mNumber + 1) 
                * (this.nNumber + 1), 4 * this.mNumber * this.nNumber, this.indexData, false, this.vertices);
        }
    }
}

/*
 * Draws a fixed wireframe over twelve caller-supplied points as a Direct3D line list. The
 * constructor copies the points into coloured vertices and builds a constant index table. Points 0
 * to 3 and points 4 to 7 each form a closed loop, and the two loops are joined corner to corner (0
 * with 4, 1 with 5, and so on). Points 8 to 11 form a third, separate closed loop. DrawHex submits
 * the same 12 vertices and 16 lines on each call.
 */
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace bravaDor.DrawCube
{
    public class DrawHexClass
    {
        public Microsoft.DirectX.Direct3D.Device device = null;//设备实例

        /// <summary>
        /// Must hold at least twelve points; only entries 0 to 11 are read.
        /// </summary>
        public Vector3[] pointVectors;//顶点坐标

        private System.Drawing.Color color;

        /// <summary>
        /// Because Vector3 is a struct, positions are copied from pointVectors at construction.
        /// Later changes to pointVectors do not move the drawing, but changes to this public array
        /// do.
        /// </summary>
        public CustomVertex.PositionColored[] vertices = null;

        private int[] indexData = null;

        //构造函数
        public DrawHexClass(Device _device, Vector3[] _pointVectors, System.Drawing.Color _color)
        {
            this.device = _device;

            this.pointVectors = _pointVectors;
            this.color = _color;

            this.vertices = new CustomVertex.PositionColored[12];

            this.vertices[0].Position = this.pointVectors[0];
            this.vertices[0].Color = this.color.ToArgb();

            this.vertices[1].Position = this.pointVectors[1];
            this.vertices[1].Color = this.color.ToArgb();

            this.vertices[2].Position = this.pointVectors[2];
            this.vertices[2].Color = this.color.ToArgb();

            this.vertices[3].Position = this.pointVectors[3];
            this.vertices[3].Color = this.color.ToArgb();

            this.vertices[4].Position = this.pointVectors[4];
            this.vertices[4].Color = this.color.ToArgb();

            this.vertices[5].Position = this.pointVectors[5];
            this.vertices[5].Color = this.color.ToArgb();

            this.vertices[6].Position = this.pointVectors[6];
            this.vertices[6].Color = this.color.ToArgb();

            this.vertices[7].Position = this.pointVectors[7];
            this.vertices[7].Color = this.color.ToArgb();

            this.vertices[8].Position = this.pointVectors[8];
            this.vertices[8].Color = this.color.ToArgb();

            this.vertices[9].Position = this.pointVectors[9];
            this.vertices[9].Color = this.color.ToArgb();

            this.vertices[10].Position = this.pointVectors[10];
            this.vertices[10].Color = this.color.ToArgb();

            this.vertices[11].Position = this.pointVectors[11];
            this.vertices[11].Color = this.color.ToArgb();

            this.IndicesDeclaration();

        }

        /// <summary>
        /// 定义顶点数据中的索引
        /// </summary>
        private void IndicesDeclaration()
        {
            // 36 entries are allocated, but only the first 32 are set and read: 16 lines of two
            // indices each.
            indexData = new int[36];

            // First loop: 0-1, 1-2, 2-3, 3-0.
            indexData[0] = 0;
            indexData[1] = 1;
            indexData[2] = 1;
            indexData[3] = 2;
            indexData[4] = 2;
            indexData[5] = 3;
            indexData[6] = 3;
            indexData[7] = 0;

            // Joining edges from each point of the first loop to the matching point of the second.
            indexData[8] = 0;
            indexData[9] = 4;
            indexData[10] = 1;
            indexData[11] = 5;
            indexData[12] = 2;
            indexData[13] = 6;
            indexData[14] = 3;
            indexData[15] = 7;

            // Second loop: 4-5, 5-6, 6-7, 7-4.
            indexData[16] = 4;
            indexData[17] = 5;
            indexData[18] = 5;
            indexData[19] = 6;
            indexData[20] = 6;
            indexData[21] = 7;
            indexData[22] = 7;
            indexData[23] = 4;

            // Separate third loop: 8-9, 9-10, 10-11, 11-8.
            indexData[24] = 8;
            indexData[25] = 9;
            indexData[26] = 9;
            indexData[27] = 10;
            indexData[28] = 10;
            indexData[29] = 11;
            indexData[30] = 11;
            indexData[31] = 8;

        }

        /// <summary>
        /// 绘制
        /// </summary>
        public void DrawHex()
        {
            // 12 vertices and 16 lines. The false argument marks the indices as 32-bit.
            this.device.DrawIndexedUserPrimitives(PrimitiveType.LineList,
                0, 12, 16, this.indexData, false, this.vertices);
        }

    }
}

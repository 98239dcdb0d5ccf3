/*
 * Turns the straight segment between two points into a dashed line and draws it as a Direct3D line
 * list. The length is cut into periods of LineLength. Each period draws a solid dash covering the
 * solidDeg/(solidDeg+DotDeg) share of the period, then leaves a gap. A leftover shorter than one
 * period gets one extra dash. The constructor first computes the positions, which also sets
 * lineNum and overLine, and then builds the indices from those two counts; drawDottedLine submits
 * the stored arrays.
 */
using System;
using System.Drawing;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace bravaDor.DrawCube
{
    public class DrawDottedLine
    {
        private Microsoft.DirectX.Direct3D.Device device = null;//渲染设备
        private Vector3 startPoint, endPoint;//起始点
        /// <summary>
        /// Only the ratio of these two matters, and their sum must not be zero.
        /// </summary>
        private float solidDeg, DotDeg;//实线段长与虚线段长之比
        /// <summary>
        /// lineNum counts full periods; overLine is 1 when there is a leftover dash and 0
        /// otherwise.
        /// </summary>
        private int lineNum = 0, overLine = 0;//分段数和反斜线段数
        private const float LineLength = 0.2f;//指定分段长度为常量，单位：m
        private CustomVertex.PositionColored[] vertices = null;
        private int[] indexData = null;//指定顶点索引数组
        private Color color;

        /// <summary>
        /// 构造虚线函数
        /// </summary>
        public DrawDottedLine(Microsoft.DirectX.Direct3D.Device _device, Vector3 _startPoint, Vector3 _endPoint,
            float _solidDeg, float _DotDeg, Color _color)
        {
            device = _device;
            startPoint = _startPoint;
            endPoint = _endPoint;
            solidDeg = _solidDeg;
            DotDeg = _DotDeg;
            color = _color;

            VertexDeclaration();
            IndicesDeclaration();

        }
        /// <summary>
        /// 定义顶点数据
        /// </summary>
        private void VertexDeclaration()
        {
            // Only the length of vec is used. The positions below step along endPoint minus
            // startPoint.
            Vector3 vec = Vector3.Subtract(startPoint, endPoint);//起始点到终止点矢量
            float d = (float)Math.Sqrt(vec.X * vec.X + vec.Y * vec.Y + vec.Z * vec.Z);//线段总长度

            //若线段长度为指定长度整数倍，则无反斜线段
            lineNum = (int)(d / LineLength);


            // Stays all zero when there is no leftover, but in that case it is never read.
            CustomVertex.PositionColored vOver = new CustomVertex.PositionColored(0, 0, 0, 0);//反斜线段的第二端点坐标

            // With solidDeg = DotDeg = 1, each dash is 0.1 long. For d = 0.53, lineNum = 2 and the
            // leftover of 0.13 is at least 0.1, so the extra dash ends 0.5 from the start. For d =
            // 0.45, the leftover of 0.05 is shorter, so the extra dash runs to endPoint.
            if (d - lineNum * LineLength > 0)//如果线段长度不为0.2整数倍，则有反斜线段
            {
                overLine = 1;
                if (d - lineNum * LineLength >= LineLength * solidDeg / (solidDeg + DotDeg))//反斜线段长不小于实线段长
                {
                    //反斜线段第二端点坐标
                    vOver.X = startPoint.X + ((lineNum * LineLength + LineLength * solidDeg / (solidDeg + DotDeg)) / d) * (endPoint.X - startPoint.X);
                    vOver.Y = startPoint.Y + ((lineNum * LineLength + LineLength * solidDeg / (solidDeg + DotDeg)) / d) * (endPoint.Y - startPoint.Y);
                    vOver.Z = startPoint.Z + ((lineNum * LineLength + LineLength * solidDeg / (solidDeg + DotDeg)) / d) * (endPoint.Z - startPoint.Z);
                    vOver.Color = this.color.ToArgb();
                }
                else//反斜线段长小于实线段长
                {
                    vOver.X = endPoint.X;
                    vOver.Y = endPoint.Y;
                    vOver.Z = endPoint.Z;
                    vOver.Color = this.color.ToArgb();
                }
            }

            //定义各分段端点坐标及颜色
            vertices = new CustomVertex.PositionColored[lineNum * 2 + 2 * overLine + 2];
            // i steps by 2, so dash k = i/2 runs from k*LineLength to k*LineLength plus the dash
            // length. Each position is startPoint plus that distance divided by d, times (endPoint
            // - startPoint). When the points coincide, d is 0 and lineNum is 0, so this loop and
            // the leftover branch are skipped and nothing divides by d.
            for (int i = 0; i < lineNum * 2; i += 2)
            {
                //虚线段起始端点坐标
                vertices[i].X = startPoint.X + LineLength * i / 2 / d * (endPoint.X - startPoint.X);
                vertices[i].Y = startPoint.Y + LineLength * i / 2 / d * (endPoint.Y - startPoint.Y);
                vertices[i].Z = startPoint.Z + LineLength * i / 2 / d * (endPoint.Z - startPoint.Z);
                vertices[i].Color = this.color.ToArgb();

                //虚线段终止端点坐标
                vertices[i + 1].X = startPoint.X + (LineLength * i / 2 + LineLength * solidDeg / (solidDeg + DotDeg))
                    / d * (endPoint.X - startPoint.X);
                vertices[i + 1].Y = startPoint.Y + (LineLength * i / 2 + LineLength * solidDeg / (solidDeg + DotDeg))
                    / d * (endPoint.Y - startPoint.Y);
                vertices[i + 1].Z = startPoint.Z + (LineLength * i / 2 + LineLength * solidDeg / (solidDeg + DotDeg))
                    / d * (endPoint.Z - startPoint.Z);
                vertices[i + 1].Color = this.color.ToArgb();

            }

            //反斜线段的第一端点坐标、颜色以及反斜线段的终止端点坐标、颜色
            if (overLine == 1)
            {
                // The extra dash starts where the last full period ends, lineNum*LineLength from
                // the start, and ends at vOver.
                vertices[lineNum * 2].X = this.startPoint.X + LineLength * lineNum / d * (endPoint.X - startPoint.X);
                vertices[lineNum * 2].Y = this.startPoint.Y + LineLength * lineNum / d * (endPoint.Y - startPoint.Y);
                vertices[lineNum * 2].Z = this.startPoint.Z + LineLength * lineNum / d * (endPoint.Z - startPoint.Z);
                vertices[lineNum * 2].Color = this.color.ToArgb();

                vertices[lineNum * 2 + 1].X = vOver.X;
                vertices[lineNum * 2 + 1].Y = vOver.Y;
                vertices[lineNum * 2 + 1].Z = vOver.Z;
                vertices[lineNum * 2 + 1].Color = this.color.ToArgb();
            }


        }
        /// <summary>
        /// 定义顶点数据中的索引
        /// </summary>
        private void IndicesDeclaration()
        {
            // The indices simply list the vertices in order, so dash k uses vertices 2k and 2k+1.
            indexData = new int[2 * lineNum + overLine * 2];
            for (int i = 0; i < 2 * lineNum; i += 2)
            {
                indexData[i] = i;
                indexData[i + 1] = i + 1;
            }
            if (overLine == 1)
            {
                indexData[lineNum * 2] = lineNum * 2;
                indexData[lineNum * 2 + 1] = lineNum * 2 + 1;
            }
        }
        /// <summary>
        /// 绘制虚线
        /// </summary>
        public void drawDottedLine()
        {
            // Draws lineNum + overLine dashes from the first lineNum*2 + overLine*2 vertices. The
            // false argument marks the indices as 32-bit.
            device.DrawIndexedUserPrimitives(PrimitiveType.LineList, 0,
                lineNum * 2 + overLine * 2, lineNum + overLine, indexData, false, vertices);
        }
    }
}

/*
 * Builds a ring of mNumber colored points around circleCenterVectors, lying in the plane
 * perpendicular to circleNormalVectors at distance radius, plus index pairs that join each point
 * to the next and the last back to the first. The constructor fills both arrays once, so changing
 * the public fields afterwards does not rebuild them. DrawCircle sends the arrays to the device as
 * a line list.
 */
using System;
using System.Drawing;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace bravaDor.DrawCube
{
    class DrawCircleClass
    {
        public Device device;
        public Vector3 circleCenterVectors;
        public float radius;
        public Vector3 circleNormalVectors;
        public int mNumber;
        public int nNumber;
        private Color color;
        private CustomVertex.PositionColored[] vertices;
        private int[] indexData;

        public DrawCircleClass(Device _device, Vector3 _circleCenterVectors,
            float _radius, Vector3 _circleNormalVectors, int _mNumber, int _nNumber, Color _color)
        {
            device = _device;
            circleCenterVectors = _circleCenterVectors;
            radius = _radius;
            circleNormalVectors = _circleNormalVectors;
            mNumber = _mNumber;
            nNumber = _nNumber;
            color = _color;

            VertexDeclaration();
            IndicesDeclaration();
        }

        /// <summary>
        /// 设定圆循环点，半径，圆心，法向量
        /// </summary>
        private void VertexDeclaration() {

            vertices = new CustomVertex.PositionColored[mNumber];

            // cosYXZ is the cosine of the angle between the normal and the Y axis, and sinYXZ is
            // the matching sine, which is never negative.
            float cosYXZ =(float)( circleNormalVectors.Y / circleNormalVectors.Length());
            float sinYXZ = (float)Math.Sqrt(1-Math.Pow( cosYXZ,2));
            // Uses the normal's projection on the XZ plane; a normal along Y takes the Z direction.
            float h = (float)Math.Sqrt(Math.Pow(circleNormalVectors.X, 2) + Math.Pow(circleNormalVectors.Z, 2));
            float cosY = h > 0 ? circleNormalVectors.Z / h : 1;
            float sinY = h > 0 ? circleNormalVectors.X / h : 0;
            // v1 has length radius and is perpendicular to the normal. For a normal of (0,1,0),
            // cosYXZ=1, sinYXZ=0 and h=0, so v1=(0,0,radius).
            Vector3 v1 = new Vector3();
            v1.X = radius * cosYXZ * sinY;
            v1.Y =-radius *sinYXZ;
            v1.Z = radius * cosYXZ * cosY;
            // Angle step between points: mNumber=4 gives π/2, placing points at 0°, 90°, 180° and
            // 270° around the normal.
            float rotate = (float)(2 * Math.PI / mNumber);            
            for(int i=0;i< mNumber; i++)
            {                
                // Each point is v1 turned about the normal by i steps. The W part of the result is
                // ignored.
                Vector4 v2 = Vector3.Transform(v1,Matrix.RotationAxis(circleNormalVectors,i * rotate));               
                vertices[i].X = circleCenterVectors.X + v2.X;
                vertices[i].Y = circleCenterVectors.Y + v2.Y;
                vertices[i].Z = circleCenterVectors.Z + v2.Z;
                vertices[i].Color = color.ToArgb();
            }
        }

        /// <summary>
        /// 定义序列序号
        /// </summary>
        private void IndicesDeclaration() {
            // Each segment takes two indices. For mNumber=4 the array is 0,1,1,2,2,3,3,0; the loop
            // writes the first three pairs and the closing pair 3,0 is written after it. mNumber
            // must be at least 1.
            indexData = new int[2 * mNumber];
            for (int i = 0; i < 2 * (mNumber - 1); i = i + 2)
            {
                indexData[i] = i / 2;
                indexData[i + 1] = i / 2 + 1;
            }

            indexData[2 * mNumber - 2] = mNumber - 1;
            indexData[2 * mNumber - 1] = 0;
        }

        public void DrawCircle()
        {
            // Draws mNumber vertices as mNumber lines. false selects 32-bit indices, which matches
            // the int[] index array.
            device.DrawIndexedUserPrimitives(PrimitiveType.LineList, 0, mNumber, mNumber, indexData, false, vertices);
        }
    }

}

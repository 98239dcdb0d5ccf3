// Stand-in for Managed DirectX (Microsoft.DirectX and Microsoft.DirectX.Direct3D), which no
// package registry serves. It holds only the members bravaDor calls: the vector and matrix
// maths is real (handed on to System.Numerics); Device is a plain stand-in for the renderer
// that takes the draw calls and keeps them, so that a view can show what was drawn.
using System.Collections.Generic;
using N = System.Numerics;

namespace Microsoft.DirectX
{
    public struct Vector3
    {
        public float X, Y, Z;

        public Vector3(float x, float y, float z) { X = x; Y = y; Z = z; }

        public float Length() { return ToNumerics().Length(); }

        public static Vector3 Subtract(Vector3 left, Vector3 right) { return From(left.ToNumerics() - right.ToNumerics()); }

        public static Vector3 Scale(Vector3 source, float scalingFactor) { return From(source.ToNumerics() * scalingFactor); }

        /// <summary>The row vector (X, Y, Z, 1) times the matrix, as Direct3D does.</summary>
        public static Vector4 Transform(Vector3 source, Matrix sourceMatrix)
        {
            N.Vector4 v = N.Vector4.Transform(source.ToNumerics(), sourceMatrix.Value);
            return new Vector4(v.X, v.Y, v.Z, v.W);
        }

        internal N.Vector3 ToNumerics() { return new N.Vector3(X, Y, Z); }

        internal static Vector3 From(N.Vector3 v) { return new Vector3(v.X, v.Y, v.Z); }

        public override string ToString() { return X + ", " + Y + ", " + Z; }
    }

    public struct Vector4
    {
        public float X, Y, Z, W;

        public Vector4(float x, float y, float z, float w) { X = x; Y = y; Z = z; W = w; }
    }

    public struct Matrix
    {
        internal N.Matrix4x4 Value;

        /// <summary>Rotation about an axis through the origin by angle radians.</summary>
        public static Matrix RotationAxis(Vector3 axisRotation, float angle)
        {
            return new Matrix { Value = N.Matrix4x4.CreateFromAxisAngle(N.Vector3.Normalize(axisRotation.ToNumerics()), angle) };
        }
    }
}

namespace Microsoft.DirectX.Direct3D
{
    public enum PrimitiveType { PointList = 1, LineList = 2, LineStrip = 3, TriangleList = 4, TriangleStrip = 5, TriangleFan = 6 }

    public static class CustomVertex
    {
        public struct PositionColored
        {
            public float X, Y, Z;
            public int Color;

            public PositionColored(float xvalue, float yvalue, float zvalue, int c) { X = xvalue; Y = yvalue; Z = zvalue; Color = c; }

            public Vector3 Position
            {
                get { return new Vector3(X, Y, Z); }
                set { X = value.X; Y = value.Y; Z = value.Z; }
            }
        }
    }

    /// <summary>One indexed draw call as the device took it.</summary>
    public class DrawCall
    {
        public PrimitiveType Type;
        public int PrimitiveCount;
        public int[] Indices;
        public CustomVertex.PositionColored[] Vertices;
    }

    /// <summary>Stand-in for the Direct3D device: it renders nothing itself and keeps the draw calls.</summary>
    public class Device
    {
        public readonly List<DrawCall> DrawCalls = new List<DrawCall>();

        public void DrawIndexedUserPrimitives(PrimitiveType primitiveType, int minVertexIndex, int numVertexIndices,
            int primitiveCount, object indexData, bool sixteenBitIndices, object vertexStreamZeroData)
        {
            var indices = new List<int>();
            foreach (object i in (System.Collections.IEnumerable)indexData) indices.Add(System.Convert.ToInt32(i));
            DrawCalls.Add(new DrawCall
            {
                Type = primitiveType,
                PrimitiveCount = primitiveCount,
                Indices = indices.ToArray(),
                Vertices = (CustomVertex.PositionColored[])((CustomVertex.PositionColored[])vertexStreamZeroData).Clone()
            });
        }
    }
}

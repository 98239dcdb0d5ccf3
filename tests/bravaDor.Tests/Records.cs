/*
 * Builds byte records with a "$GRP" header, group id and length, a body filled by the caller, and
 * a trailer whose checksum makes all 16-bit words add up to zero; Put writes numbers into a body.
 */
using System;
using System.Text;

namespace bravaDor.Tests
{
    /// <summary>Builds unit records as src/RecDataPro/DataAnalysis.cs reads them: "$GRP", id, N, body, checksum, "$#".</summary>
    public static class Records
    {
        public static byte[] Build(ushort groupId, int totalLength, Action<byte[]> fill)
        {
            byte[] r = new byte[totalLength];
            Encoding.ASCII.GetBytes("$GRP").CopyTo(r, 0);
            BitConverter.GetBytes(groupId).CopyTo(r, 4);
            BitConverter.GetBytes((ushort)(totalLength - 8)).CopyTo(r, 6);
            fill?.Invoke(r);
            r[totalLength - 2] = (byte)'$';
            r[totalLength - 1] = (byte)'#';
            ushort sum = 0;
            for (int i = 0; i < totalLength; i += 2)
                if (i != totalLength - 4) sum += BitConverter.ToUInt16(r, i);
            // 0x10000 - sum makes the words, checksum included, add to zero modulo 65536;
            // totalLength must be even, or the loop's last read runs past the end.
            BitConverter.GetBytes((ushort)(0x10000 - sum)).CopyTo(r, totalLength - 4);
            return r;
        }

        public static void Put(byte[] r, int offset, double v) { BitConverter.GetBytes(v).CopyTo(r, offset); }

        public static void Put(byte[] r, int offset, float v) { BitConverter.GetBytes(v).CopyTo(r, offset); }
    }
}

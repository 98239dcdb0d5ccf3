/*
 * Builds binary records with Records.Build from a type number, a total length and a filler, then
 * joins them into byte streams for DataAnalysis. AnalysHeadAndTail splits a stream into whole
 * records and adds them to a list. It carries an unfinished record in the pending array from one
 * call to the next, which lets a record arrive over several chunks. Each record is then handed to
 * the decoder for its type, which returns false when the record is rejected. The checksum test
 * shows that a corrupted record is dropped and the records after it are still found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RecDataPro;
using Xunit;

namespace bravaDor.Tests
{
    public class DataAnalysisTests
    {
        /// <summary>
        /// A 420-byte record of type 99: version text at offset 34, receiver text at 154, the
        /// time-tag byte at 32, the POS mode at 342, a ushort at 347 and an int at 349, each read
        /// back by the first test.
        /// </summary>
        static byte[] Version(byte posMode) => Records.Build(99, 420, r =>
        {
            Encoding.UTF8.GetBytes("POS V1.2").CopyTo(r, 34);
            Encoding.UTF8.GetBytes("GNSS,5.20:A,B,5200A00001:0000-0001,CH,440:").CopyTo(r, 154);
            r[24 + 8] = 0x21; // Time1 GPS (low nibble), Time2 UTC
            r[342] = posMode;
            BitConverter.GetBytes((ushort)1234).CopyTo(r, 347);
            BitConverter.GetBytes(77).CopyTo(r, 349);
        });

        /// <summary>
        /// A 136-byte record of type 102: doubles at 34, 42, 50 and 86 and floats at 58, 62 and
        /// 102. Offsets 58, 62 and 86 feed the velocity check in the first test.
        /// </summary>
        static byte[] Sensor() => Records.Build(102, 136, r =>
        {
            Records.Put(r, 34, 30.5);
            Records.Put(r, 42, 114.25);
            Records.Put(r, 50, 12.0);
            Records.Put(r, 58, 1.0f);
            Records.Put(r, 62, 0.0f);
            Records.Put(r, 86, 90.0);
            Records.Put(r, 102, 0.75f);
        });

        [Fact]
        public void SplitsAStreamIntoRecordsAndDecodesEachType()
        {
            // Type 104, 76 bytes; the float at 66 comes back as HeadingRMS.
            byte[] performance = Records.Build(104, 76, r => Records.Put(r, 66, 0.05f));
            byte[] heave = Records.Build(111, 84, r => BitConverter.GetBytes(0xA5u).CopyTo(r, 42));
            // The satellite check reads the first entry at offset 66, with PRN as its byte and the
            // elevation as a ushort at 70. Byte 546 comes back as NumberSVTracked.
            byte[] gnss = Records.Build(0x9010, 552, r =>
            {
                Records.Put(r, 34, 0.9f);
                BitConverter.GetBytes((ushort)2345).CopyTo(r, 46);
                r[66] = 12; r[67] = 3; BitConverter.GetBytes((ushort)45).CopyTo(r, 70);
                r[546] = 9;
            });
            // Five records back to back with no gap, so every record starts right where the last
            // one ends.
            byte[] stream = Version(2).Concat(Sensor()).Concat(performance).Concat(heave).Concat(gnss).ToArray();

            var records = new List<byte[]>();
            // Pending is passed by ref so that an unfinished record can carry from one call into
            // the next; every run here starts it as a fresh one-byte array.
            byte[] pending = new byte[1];
            Assert.True(DataAnalysis.AnalysHeadAndTail(stream, ref records, ref pending));
            // Records come back in stream order with their lengths unchanged.
            Assert.Equal(new[] { 420, 136, 76, 84, 552 }, records.Select(r => r.Length));

            var version = new VersionAndStastics();
            Assert.True(DataAnalysis.verstionAndStatistics(records[0], ref version));
            Assert.StartsWith("POS V1.2", version.systemVersion);
            Assert.Equal(TimeTagStyle.GPSTime, version.TimeAndDistanceData.TimeType1);
            Assert.Equal(TimeTagStyle.UTCTime, version.TimeAndDistanceData.TimeType2);
            Assert.Equal("5.20", version.prigpsV);
            Assert.Equal(220, version.prigpsChannels);
            Assert.Equal(2, version.POSMode);
            Assert.Equal(1234, version.UdiskUsage);
            Assert.Equal(77, version.PPSCount);

            var sensor = new SensorData();
            Assert.True(DataAnalysis.sensorData(records[1], ref sensor));
            Assert.Equal(30.5, sensor.Latitude);
            Assert.Equal(114.25, sensor.Longitude);
            Assert.Equal(0.75f, sensor.Heave);
            // The body velocity (1, 0) turned through heading 90 degrees points east.
            Assert.Equal(1.0f, sensor.EastVelocity, 4);
            Assert.Equal(0.0f, sensor.NorthVelocity, 4);

            var perf = new SensorDataPerformance();
            Assert.True(DataAnalysis.sensorDataPerformance(records[2], ref perf));
            Assert.Equal(0.05f, perf.HeadingRMS);

            var heaveData = new HeaveAndTrueHeave();
            Assert.True(DataAnalysis.heaveAndTrueHeave(records[3], ref heaveData));
            Assert.Equal(0xA5u, heaveData.Status);

            var status = new PrimaryGNSSStatus();
            Assert.True(DataAnalysis.primaryGNSSStatus(records[4], ref status));
            Assert.Equal(0.9f, status.HDOP);
            Assert.Equal(2345, status.GPSUTCWeekNumber);
            // The list holds 60 entries even though only the first is filled in.
            Assert.Equal(60, status.ListSatelliteStatus.Count);
            Assert.Equal(12, status.ListSatelliteStatus[0].PRN);
            Assert.Equal(45, status.ListSatelliteStatus[0].Elevation);
            Assert.Equal(9, status.NumberSVTracked);
        }

        [Fact]
        public void JoinsRecordsSplitOverChunks()
        {
            byte[] sensor = Sensor();
            var records = new List<byte[]>();
            byte[] pending = new byte[1];
            // The first 50 of the 136 bytes give no record yet. The remaining 86 bytes complete it
            // on the next call.
            DataAnalysis.AnalysHeadAndTail(sensor.Take(50).ToArray(), ref records, ref pending);
            Assert.Empty(records);
            DataAnalysis.AnalysHeadAndTail(sensor.Skip(50).ToArray(), ref records, ref pending);
            // Assert.Single also checks that exactly one record came out, and the joined record
            // must match the original byte for byte.
            Assert.Equal(sensor, Assert.Single(records));

            // A long record over three chunks, the middle one without any marker.
            byte[] version = Version(1);
            records.Clear();
            // Reset so that bytes left from the previous scenario cannot prefix this one.
            pending = new byte[1];
            // Chunks of 100, 200 and 120 bytes of the 420-byte record.
            foreach (var chunk in new[] { version.Take(100), version.Skip(100).Take(200), version.Skip(300) })
                DataAnalysis.AnalysHeadAndTail(chunk.ToArray(), ref records, ref pending);
            Assert.Equal(version, Assert.Single(records));

            // A chunk that ends one record and starts the next.
            byte[] stream = sensor.Concat(version).Concat(sensor).ToArray();
            records.Clear();
            pending = new byte[1];
            // The stream is 136 + 420 + 136 = 692 bytes. The first sensor record ends at 136,
            // inside the 50..200 chunk, which also starts the version record. The last chunk
            // finishes the version record at 556 and holds the whole second sensor record.
            foreach (var chunk in new[] { stream.Take(50), stream.Skip(50).Take(150), stream.Skip(200) })
                DataAnalysis.AnalysHeadAndTail(chunk.ToArray(), ref records, ref pending);
            // The lengths are compared sorted, so the order in which the records come out is not
            // checked.
            Assert.Equal(new[] { 136, 136, 420 }, records.Select(r => r.Length).OrderBy(n => n));
        }

        [Fact]
        public void DropsARecordWithABadChecksum()
        {
            byte[] bad = Sensor();
            // Byte 40 lies inside the double at 34, so the record's bytes no longer match its
            // checksum.
            bad[40] ^= 0xFF;
            var records = new List<byte[]>();
            byte[] pending = new byte[1];
            // The bad record is dropped and both version records after it still come out whole.
            DataAnalysis.AnalysHeadAndTail(bad.Concat(Version(1)).Concat(Version(2)).ToArray(), ref records, ref pending);
            Assert.Equal(new[] { 420, 420 }, records.Select(r => r.Length));
            // The good record after the bad one ends the chunk.
            records.Clear();
            // Pending is carried on from the previous call rather than reset.
            DataAnalysis.AnalysHeadAndTail(bad.Concat(Version(1)).ToArray(), ref records, ref pending);
            Assert.Equal(new[] { 420 }, records.Select(r => r.Length));

            var sensor = new SensorData();
            // The decoder rejects the corrupted record on its own as well.
            Assert.False(DataAnalysis.sensorData(bad, ref sensor));
        }
    }
}

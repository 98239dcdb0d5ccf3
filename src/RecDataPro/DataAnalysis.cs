/*
 * Splits a stream of received bytes into records that start with ASCII "$GRP" and end with "$#",
 * then decodes validated records into typed structures. AnalysHeadAndTail classifies each chunk by
 * its two ends and hands it to HeadNormal, TailNormal or BothUnnormal. These add complete records
 * to listProcessedData and send what is left back through the classifier. outputBufer carries an
 * unfinished record from one call to the next, and a buffer of 4 bytes or fewer there counts as
 * nothing pending. The public decoders each check the 16-bit value at offset 6, the "$#" tail and
 * a zero 16-bit checksum before reading fixed offsets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RecDataPro
{
    class DataAnalysis
    {
        /// <summary>
        /// Chunks under 6 bytes return false at once. A chunk that starts with "$GRP", ends with
        /// "$#" and has one of the five lengths is taken whole, with no checksum. For example, a
        /// 136-byte chunk with both markers is added as it is, while the same markers on a 140-byte
        /// chunk send it to HeadNormal.
        /// </summary>
        public static bool AnalysHeadAndTail(byte[] inputBuffer, ref List<byte[]> listProcessedData, ref byte[] outputBufer)
        {

            int groupType = 0;//0--unknowType  1--normal  2--head&tail normal 3--tail normal 4--both unnormal

            int length = inputBuffer.Length;
            if (length < 6)
                return false;

            // Encoding.Default turns the bytes into characters so the ASCII markers can be
            // compared as strings.
            string temp = new string(Encoding.Default.GetChars(cutArray(inputBuffer, 0, 4)));
            if (temp == "$GRP")
                groupType = 1;

            string strTail = new string(Encoding.Default.GetChars(cutArray(inputBuffer, length - 2, 2)));
            if (groupType == 1)
            {
                if (strTail == "$#" && (length == 76 || length == 136 || length == 420 || length == 552 || length == 84))
                {
                    groupType = 2;
                    listProcessedData.Add(inputBuffer);
                    return true;
                }
            }
            // Without a leading "$GRP" the tail decides: a chunk ending in "$#" goes to TailNormal
            // and anything else to BothUnnormal. Group 2 has already returned, so the switch never
            // sees it.
            if (groupType == 0 && strTail == "$#")
                groupType = 3;
            else if (groupType == 0 && strTail != "$#")
                groupType = 4;

            switch (groupType)
            {
                case 1:
                    return HeadNormal(inputBuffer, ref listProcessedData, ref outputBufer);
                case 3:
                    return TailNormal(inputBuffer, ref listProcessedData, ref outputBufer);
                case 4:
                    return BothUnnormal(inputBuffer, ref listProcessedData, ref outputBufer);
            }
            return true;
        }

        /// <summary>
        /// The chunk starts with "$GRP". It tries each size in byteCount in order and cuts the
        /// first one whose last two bytes are "$#" and whose checksum passes, then sends the rest
        /// back to AnalysHeadAndTail. Example: 160 bytes with "$#" at 74–75 and a valid sum give a
        /// 76-byte record and an 84-byte remainder.
        /// </summary>
        private static bool HeadNormal(byte[] inputBuffer, ref List<byte[]> listProcessedData, ref byte[] outputBufer)
        {
            int length = inputBuffer.Length;

            try
            {
                for (int i = 0; i < byteCount.Length; i++)
                {
                    // A record filling the whole buffer is cut here too: the scan below recurses
                    // into this method, not into AnalysHeadAndTail.
                    if (length >= byteCount[i])
                    {
                        if (inputBuffer[byteCount[i] - 2] == '$' && inputBuffer[byteCount[i] - 1] == '#' && checkSum(inputBuffer, byteCount[i]))
                        {
                            byte[] addByte = cutArray(inputBuffer, 0, byteCount[i]);
                            listProcessedData.Add(addByte);


                            // A remainder of zero means the chunk was exactly one record.
                            int nextNumber = length - byteCount[i];
                            if (nextNumber == 0)
                                return true;
                            addByte = new byte[nextNumber];

                            addByte = cutArray(inputBuffer, byteCount[i], nextNumber);
                            inputBuffer = new byte[nextNumber];
                            for (int j = 0; j < nextNumber; j++)
                            {
                                inputBuffer[j] = addByte[j];
                            }

                            return AnalysHeadAndTail(inputBuffer, ref listProcessedData, ref outputBufer);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception during the size checks is shown, and the scan for a later "$GRP"
                // below still runs.
                System.Windows.Forms.MessageBox.Show("111111111111" + ex.Message);
            }


            try
            {

                // No size fitted. The bytes before the next "$GRP" are dropped and the size tests
                // restart there. The search begins at index 4 to skip the leading marker, and the
                // bound length - 4 keeps i + 3 inside the buffer.
                for (int i = 4; i < length - 4; i++)
                {
                    if (inputBuffer[i] == '$' && inputBuffer[i + 1] == 'G' && inputBuffer[i + 2] == 'R' && inputBuffer[i + 3] == 'P')
                    {
                        int nextNumber = length - i;
                        byte[] addByte = cutArray(inputBuffer, i, nextNumber);

                        inputBuffer = new byte[nextNumber];
                        for (int j = 0; j < nextNumber; j++)
                        {
                            inputBuffer[j] = addByte[j];
                        }
                        return HeadNormal(inputBuffer, ref listProcessedData, ref outputBufer);
                    }
                }

            }
            catch (Exception ex)
            {
                // An exception here ends work on the chunk with true and leaves the pending bytes
                // as they were.
                System.Windows.Forms.MessageBox.Show("HeadNormal = " + ex.Message);
                return true;
            }

            // Nothing fitted and no later "$GRP" exists, so the whole chunk replaces the pending
            // bytes, waiting for a later TailNormal or BothUnnormal to complete it.
            outputBufer = new byte[length];
            for (int i = 0; i < length; i++)
            {
                outputBufer[i] = inputBuffer[i];
            }
            return true;
        }

        /// <summary>
        /// The chunk ends with "$#" but does not start with "$GRP". Its last "$GRP" (startIndex
        /// keeps the final match) starts a record that runs to the end. That record is added
        /// without a size or checksum test, and the prefix goes back to AnalysHeadAndTail.
        /// </summary>
        private static bool TailNormal(byte[] inputBuffer, ref List<byte[]> listProcessedData, ref byte[] outputBufer)
        {
            try
            {
                int length = inputBuffer.Length;
                int length2 = outputBufer.Length;

                int startIndex = 0;
                for (int i = 0; i < length; i++)
                {
                    if (inputBuffer[i] == '$' && inputBuffer[i + 1] == 'G' && inputBuffer[i + 2] == 'R' && inputBuffer[i + 3] == 'P')
                    {
                        startIndex = i;
                    }
                }

                // startIndex 0 means no "$GRP" was found, because the caller has already ruled out
                // one at index 0.
                if (startIndex > 0)
                {
                    int otherLength = length - startIndex;
                    byte[] addByte = cutArray(inputBuffer, startIndex, otherLength);
                    listProcessedData.Add(addByte);

                    addByte = cutArray(inputBuffer, 0, startIndex);
                    inputBuffer = new byte[startIndex];
                    for (int j = 0; j < startIndex; j++)
                    {
                        inputBuffer[j] = addByte[j];
                    }
                    return AnalysHeadAndTail(inputBuffer, ref listProcessedData, ref outputBufer);
                }
                else
                {
                    // The chunk has no "$GRP", so it can only finish the pending record. Each
                    // "$GRP" in the pending bytes is tried as a start, and the join is kept only
                    // if pending tail plus chunk equals a size in byteCount. For example, 40
                    // pending bytes from the marker plus a 36-byte chunk give 76.
                    if (length2 > 4) //outputBufer
                    {
                        for (int j = 0; j < length2; j++)
                        {
                            if (outputBufer[j] == '$' && outputBufer[j + 1] == 'G' && outputBufer[j + 2] == 'R' && outputBufer[j + 3] == 'P')
                            {
                                int remainLength = length2 - j;
                                for (int i = 0; i < byteCount.Length; i++)
                                {
                                    if (remainLength + length == byteCount[i])
                                    {
                                        byte[] addByte = cutArray(outputBufer, j, remainLength);
                                        outputBufer = new byte[remainLength + length];

                                        for (int k = 0; k < remainLength; k++)
                                        {
                                            outputBufer[k] = addByte[k];
                                        }
                                        for (int k = remainLength; k < length + remainLength; k++)
                                        {
                                            outputBufer[k] = inputBuffer[k - remainLength];
                                        }
                                        listProcessedData.Add(outputBufer);
                                        // A one-byte buffer marks nothing pending.
                                        outputBufer = new byte[1];
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                    // Whether a join happened or not, the pending bytes are cleared, so a chunk
                    // that completes nothing is dropped.
                    outputBufer = new byte[1];
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Input has neither marker at its ends. It finds the first inner "$GRP" (headLocation) and
        /// the first "$#" (tailLocation), scanning from index 1. A pending prefix is completed up
        /// to tailLocation, a full inner record is cut out, a trailing partial record is kept as
        /// pending, or input with no marker is added to the pending bytes.
        /// </summary>
        private static bool BothUnnormal(byte[] inputBuffer, ref List<byte[]> listProcessedData, ref byte[] outputBufer)
        {
            try
            {
                int length = inputBuffer.Length;
                int length2 = outputBufer.Length;

                int tailLocation = 0;
                int unusedNumber = 0;
                int headLocation = 0;
                int state = 0;
                // Both scans start at index 1, so 0 in headLocation or tailLocation means absent.
                // A "$#" at index 0, as handed over by the recursion below, is skipped.
                for (int i = 1; i < length - 4; i++)
                {
                    if (state == 0)
                    {
                        if (inputBuffer[i] == '$' && inputBuffer[i + 1] == 'G' && inputBuffer[i + 2] == 'R' && inputBuffer[i + 3] == 'P')
                        {
                            headLocation = i;
                            state = 1;
                            break;
                        }
                    }
                }
                for (int i = 1; i < length - 2; i++)
                {
                    if (unusedNumber == 0)
                    {
                        if (inputBuffer[i] == '$' && inputBuffer[i + 1] == '#')
                        {
                            unusedNumber = 1;
                            tailLocation = i;
                            break;
                        }
                    }

                }

                // Example: pending bytes 50 long from their "$GRP" and tailLocation 24 give 50 +
                // 24 + 2 = 76. That is in byteCount, so a 76-byte record is added.
                if (length2 > 4 && tailLocation > 0 && (headLocation == 0 || tailLocation < headLocation)) //outputBufer
                {
                    for (int j = 0; j < length2; j++)
                    {
                        if (outputBufer[j] == '$' && outputBufer[j + 1] == 'G' && outputBufer[j + 2] == 'R' && outputBufer[j + 3] == 'P')
                        {
                            int remainLength = length2 - j;
                            // The join takes the input up to and including the "$#". The
                            // recursion below starts at the "$#" itself.
                            int addLength = remainLength + tailLocation + 2;
                            for (int i = 0; i < byteCount.Length; i++)
                            {
                                if (addLength == byteCount[i])
                                {
                                    byte[] addByte = cutArray(outputBufer, j, remainLength);
                                    outputBufer = new byte[addLength];

                                    for (int k = 0; k < remainLength; k++)
                                    {
                                        outputBufer[k] = addByte[k];
                                    }
                                    for (int k = remainLength; k < addLength; k++)
                                    {
                                        outputBufer[k] = inputBuffer[k - remainLength];
                                    }
                                    listProcessedData.Add(outputBufer);
                                    outputBufer = new byte[1];


                                    addByte = cutArray(inputBuffer, tailLocation, length - tailLocation);
                                    inputBuffer = new byte[length - tailLocation];
                                    for (int k = 0; k < length - tailLocation; k++)
                                    {
                                        inputBuffer[k] = addByte[k];
                                    }
                                    return AnalysHeadAndTail(inputBuffer, ref listProcessedData, ref outputBufer);
                                }
                            }
                        }
                    }
                    // No join fitted, so the pending bytes are discarded, and the chunk is still
                    // examined below.
                    outputBufer = new byte[1];
                }

                // A "$GRP" before a "$#" gives a record from the head through the "$#", added
                // without a size or checksum test. For example, head 10 and tail 84 yield 2 + 84 -
                // 10 = 76 bytes. Bytes before the head are dropped, and pending is cleared before
                // recursing.
                if (tailLocation > headLocation && headLocation > 0)
                {


                    byte[] addByte = new byte[2 + tailLocation - headLocation];
                    for (int i = headLocation; i < tailLocation + 2; i++)
                    {
                        addByte[i - headLocation] = inputBuffer[i];
                    }

                    listProcessedData.Add(addByte);
                    addByte = cutArray(inputBuffer, tailLocation, length - tailLocation);

                    inputBuffer = new byte[length - tailLocation];
                    for (int i = 0; i < length - tailLocation; i++)
                    {
                        inputBuffer[i] = addByte[i];
                    }
                    outputBufer = new byte[1];
                    return AnalysHeadAndTail(inputBuffer, ref listProcessedData, ref outputBufer);
                }
                else if (headLocation > 0 && tailLocation == 0)
                {
                    outputBufer = new byte[length - headLocation];
                    for (int i = headLocation; i < length; i++)
                    {
                        outputBufer[i - headLocation] = inputBuffer[i];
                    }
                    return true;
                }
                else if (headLocation == 0 && tailLocation == 0 && length2 > 4 && length2 + length < byteCount.Max())
                {
                    // A chunk from inside a long record has no marker: it is added to the
                    // pending bytes while they can still be completed to a record.
                    byte[] addByte = new byte[length2 + length];
                    outputBufer.CopyTo(addByte, 0);
                    inputBuffer.CopyTo(addByte, length2);
                    outputBufer = addByte;
                    return true;
                }
                // Remaining cases, such as a "$#" before a "$GRP" that joined nothing, clear the
                // pending bytes and drop the chunk, including the bytes from the "$GRP" on.
                outputBufer = new byte[1];
                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Accepts only a record whose value at offset 6 is 412, which is 8 less than byteCount's
        /// 420. Offsets 8–33 are the time block, 34–153 a 120-byte version string, 154–233 an
        /// 80-byte text block parsed for fields, and 342–356 status values. An exception shows a
        /// message box and returns false, and outputData is assigned only on success.
        /// </summary>
        public static bool verstionAndStatistics(byte[] inputBuffer, ref VersionAndStastics outputData)
        {
            try
            {
                int length = inputBuffer.Length;
                ushort k = BitConverter.ToUInt16(inputBuffer, 6);
                if (BitConverter.ToUInt16(inputBuffer, 6) != 412)
                    return false;
                string tailString = new string(Encoding.Default.GetChars(cutArray(inputBuffer, length - 2, 2)));
                if (tailString != "$#")
                    return false;
                if (!checkSum(inputBuffer, length))
                    return false;

                VersionAndStastics outdata;
                outdata = new VersionAndStastics();
                outdata.TimeAndDistanceData = new TimeAndDistance();

                if (!timeAndDistace(cutArray(inputBuffer, 8, 26), ref outdata.TimeAndDistanceData))
                    return false;
                outdata.systemVersion = Encoding.UTF8.GetString(cutArray(inputBuffer, 34, 120));

                // Positions found in the decoded string are used as byte offsets from 154, which
                // holds while the block decodes one character per byte. Each field sits after a
                // "," and before a ":" or ",". When a delimiter is missing and the computed length
                // goes negative, cutArray throws and the field takes its fallback value.
                string _gpsData = Encoding.UTF8.GetString(cutArray(inputBuffer, 154, 80));

                int start = 0;
                int length2 = 0;
                try
                {
                    start = _gpsData.IndexOf(',');
                    length2 = _gpsData.IndexOf(':') - start;
                    outdata.prigpsV = Encoding.UTF8.GetString(cutArray(inputBuffer, 154 + start + 1, length2 - 1));
                }
                catch (Exception) { outdata.prigpsV = "0000"; }
                //main2
                try
                {
                    // Moves to the second comma after the previous field's ":", then reads up to
                    // the next ":".
                    start = _gpsData.IndexOf(',', _gpsData.IndexOf(',', start + length2 + 1) + 1);
                    length2 = _gpsData.IndexOf(':', start + 1) - start;
                    outdata.prigpsSN = Encoding.UTF8.GetString(cutArray(inputBuffer, 154 + start + 1, length2 - 1));
                }
                catch (Exception) { outdata.prigpsSN = "0000000000"; }

                //main3
                try
                {
                    // start + length2 is the ":" that ends the previous field, so this field runs
                    // from just after it up to the next ",".
                    start += length2;
                    length2 = _gpsData.IndexOf(',', start + 1) - start;
                    outdata.prigpsOSN = Encoding.UTF8.GetString(cutArray(inputBuffer, 154 + start + 1, length2 - 1));
                }
                catch (Exception) { outdata.prigpsOSN = "0000000000"; }
                //main channel
                try
                {
                    // NUL characters are removed from the channel text, which is then parsed and
                    // halved; "24" gives 12, and text that does not parse gives 0.
                    start = _gpsData.IndexOf(',', start + length2 + 1);
                    length2 = _gpsData.IndexOf(':', start + 1) - start;
                    string prigpsChannelss = Encoding.UTF8.GetString(cutArray(inputBuffer, 154 + start + 1, length2 - 1));
                    prigpsChannelss = prigpsChannelss.Replace("\0", "");
                    if (prigpsChannelss.Length > 0 )
                    {
                        int a;
                        int.TryParse(prigpsChannelss, out a);
                        outdata.prigpsChannels = a / 2;
                    }
                    else
                    {
                        outdata.prigpsChannels = 0;
                    }
                    

                }
                catch (Exception) { outdata.prigpsChannels = 0; }


                // Single status bytes are widened to ushort by keeping the second byte 0. Offsets
                // 347–348, 349–352 and 353–356 are read as multi-byte values in BitConverter's
                // byte order.
                byte[] tempValue = new byte[2];
                tempValue[1] = 0;
                tempValue[0] = inputBuffer[342];
                outdata.POSMode = BitConverter.ToUInt16(tempValue, 0);
                tempValue[0] = inputBuffer[343];
                outdata.IMUStatus = BitConverter.ToUInt16(tempValue, 0);
                tempValue[0] = inputBuffer[344];
                outdata.NavStatus = BitConverter.ToUInt16(tempValue, 0);
                tempValue[0] = inputBuffer[345];
                outdata.GAMSStatus = BitConverter.ToUInt16(tempValue, 0);
                tempValue[0] = inputBuffer[346];
                outdata.UdiskStatus = BitConverter.ToUInt16(tempValue, 0);
                tempValue[0] = inputBuffer[347];
                tempValue[1] = inputBuffer[348];
                outdata.UdiskUsage = BitConverter.ToUInt16(tempValue, 0);
                tempValue = new byte[4];

                tempValue[0] = inputBuffer[349];
                tempValue[1] = inputBuffer[350];
                tempValue[2] = inputBuffer[351];
                tempValue[3] = inputBuffer[352];
                outdata.PPSCount = BitConverter.ToInt32(tempValue, 0);
                tempValue[0] = inputBuffer[353];
                tempValue[1] = inputBuffer[354];
                tempValue[2] = inputBuffer[355];
                tempValue[3] = inputBuffer[356];
                outdata.gyraccError = BitConverter.ToInt32(tempValue, 0);
                outputData = outdata;
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                return false;
            }


        }

        /// <summary>
        /// Accepts only a record whose value at offset 6 is 128 (8 less than byteCount's 136),
        /// reading doubles for position and attitude and floats for rates and accelerations. The
        /// floats at 58 and 62 are rotated by the heading at 86, in degrees, into north and east
        /// velocities. Example: a heading of 90 gives north of about minus the value at 62 and east
        /// of about the value at 58.
        /// </summary>
        public static bool sensorData(byte[] inputBuffer, ref SensorData outputData)
        {
            try
            {
                int length = inputBuffer.Length;
                ushort k = BitConverter.ToUInt16(inputBuffer, 6);
                if (BitConverter.ToUInt16(inputBuffer, 6) != 128)
                    return false;
                string tailString = new string(Encoding.Default.GetChars(cutArray(inputBuffer, length - 2, 2)));
                if (tailString != "$#")
                    return false;
                if (!checkSum(inputBuffer, length))
                    return false;

                SensorData outdata = new SensorData();
                outdata.TimeAndDistanceData = new TimeAndDistance();

                if (!timeAndDistace(cutArray(inputBuffer, 8, 26), ref outdata.TimeAndDistanceData))
                    return false;
                outdata.Latitude = BitConverter.ToDouble(inputBuffer, 34);
                outdata.Longitude = BitConverter.ToDouble(inputBuffer, 42);
                outdata.Altitude = BitConverter.ToDouble(inputBuffer, 50);
                float tempNN = BitConverter.ToSingle(inputBuffer, 58);
                float tempEE = BitConverter.ToSingle(inputBuffer, 62);
                double tempH = BitConverter.ToDouble(inputBuffer, 86);
                outdata.NorthVelocity = (float)(tempNN * Math.Cos((tempH * Math.PI / 180.0))
                    - tempEE * Math.Sin((tempH * Math.PI / 180.0)));
                outdata.EastVelocity = (float)(tempNN * Math.Sin((tempH * Math.PI / 180.0))
                    + tempEE * Math.Cos((tempH * Math.PI / 180.0)));
                outdata.DownVelocity = BitConverter.ToSingle(inputBuffer, 66);
                outdata.Roll = BitConverter.ToDouble(inputBuffer, 70);
                outdata.Pitch = BitConverter.ToDouble(inputBuffer, 78);
                outdata.Heading = BitConverter.ToDouble(inputBuffer, 86);
                outdata.WanderAngle = BitConverter.ToDouble(inputBuffer, 94);
                outdata.Heave = BitConverter.ToSingle(inputBuffer, 102);
                outdata.LongitudinalAngularRate = BitConverter.ToSingle(inputBuffer, 106);
                outdata.TransverseAngularRate = BitConverter.ToSingle(inputBuffer, 110);
                outdata.DownAngularRate = BitConverter.ToSingle(inputBuffer, 114);
                outdata.LongitudinalAcceleration = BitConverter.ToSingle(inputBuffer, 118);
                outdata.TransverseAcceleration = BitConverter.ToSingle(inputBuffer, 122);
                outdata.DownAcceleration = BitConverter.ToSingle(inputBuffer, 126);
                outputData = outdata;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Accepts only a record whose value at offset 6 is 68 (8 less than byteCount's 76), then
        /// reads nine floats from offset 34 in 4-byte steps.
        /// </summary>
        public static bool sensorDataPerformance(byte[] inputBuffer, ref SensorDataPerformance outputData)
        {
            try
            {
                int length = inputBuffer.Length;
                int k = BitConverter.ToUInt16(inputBuffer, 6);
                if (BitConverter.ToUInt16(inputBuffer, 6) != 68)
                    return false;
                string tailString = new string(Encoding.Default.GetChars(cutArray(inputBuffer, length - 2, 2)));
                if (tailString != "$#")
                    return false;
                if (!checkSum(inputBuffer, length))
                    return false;

                SensorDataPerformance outdata = new SensorDataPerformance();
                outdata.TimeAndDistanceData = new TimeAndDistance();


                if (!timeAndDistace(cutArray(inputBuffer, 8, 26), ref outdata.TimeAndDistanceData))
                    return false;
                outdata.NRMS = BitConverter.ToSingle(inputBuffer, 34);
                outdata.ERMS = BitConverter.ToSingle(inputBuffer, 38);
                outdata.DRMS = BitConverter.ToSingle(inputBuffer, 42);
                outdata.NorthVelocityRMS = BitConverter.ToSingle(inputBuffer, 46);
                outdata.EastVelocityRMS = BitConverter.ToSingle(inputBuffer, 50);
                outdata.DownVelocityRMS = BitConverter.ToSingle(inputBuffer, 54);
                outdata.RollRMS = BitConverter.ToSingle(inputBuffer, 58);
                outdata.PitchRMS = BitConverter.ToSingle(inputBuffer, 62);
                outdata.HeadingRMS = BitConverter.ToSingle(inputBuffer, 66);
                outputData = outdata;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Accepts only a record whose value at offset 6 is 76 (8 less than byteCount's 84), but
        /// reads only the 32-bit Status at offset 42; the time block is not decoded.
        /// </summary>
        public static bool heaveAndTrueHeave(byte[] inputBuffer, ref HeaveAndTrueHeave outputData)
        {
            try
            {
                int length = inputBuffer.Length;
                int k = BitConverter.ToUInt16(inputBuffer, 6);
                if (BitConverter.ToUInt16(inputBuffer, 6) != 76)
                    return false;
                string tailString = new string(Encoding.Default.GetChars(cutArray(inputBuffer, length - 2, 2)));
                if (tailString != "$#")
                    return false;
                if (!checkSum(inputBuffer, length))
                    return false;

                HeaveAndTrueHeave outdata = new HeaveAndTrueHeave();
                outdata.Status = BitConverter.ToUInt32(inputBuffer, 42);
                outputData = outdata;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Accepts only a record whose value at offset 6 is 544 (8 less than byteCount's 552).
        /// After the time block and fields at 34–65, 60 satellite entries of 8 bytes run from 66 to
        /// 545, the last starting at 66 + 59×8 = 538. Bytes 546 and 547 are then single-byte
        /// fields, and k is reused as the loop counter.
        /// </summary>
        public static bool primaryGNSSStatus(byte[] inputBuffer, ref PrimaryGNSSStatus outputData)
        {
            try
            {
                int length = inputBuffer.Length;
                int k = BitConverter.ToUInt16(inputBuffer, 6);
                if (BitConverter.ToUInt16(inputBuffer, 6) != 544)
                    return false;
                string tailString = new string(Encoding.Default.GetChars(cutArray(inputBuffer, length - 2, 2)));
                if (tailString != "$#")
                    return false;
                if (!checkSum(inputBuffer, length))
                    return false;

                PrimaryGNSSStatus outdata = new PrimaryGNSSStatus();
                outdata.TimeAndDistanceData = new TimeAndDistance();



                if (!timeAndDistace(cutArray(inputBuffer, 8, 26), ref outdata.TimeAndDistanceData))
                    return false;
                outdata.HDOP = BitConverter.ToSingle(inputBuffer, 34);
                outdata.VDOP = BitConverter.ToSingle(inputBuffer, 38);
                outdata.GeoidalSeparation = BitConverter.ToSingle(inputBuffer, 42);
                outdata.GPSUTCWeekNumber = BitConverter.ToUInt16(inputBuffer, 46);
                outdata.GPSUTCTimeOffset = BitConverter.ToDouble(inputBuffer, 48);
                outdata.GNSSNavMessageLatency = BitConverter.ToSingle(inputBuffer, 56);
                outdata.DGPSReferenceStation = BitConverter.ToUInt16(inputBuffer, 60);
                outdata.DGPSCorrectionLatency = BitConverter.ToSingle(inputBuffer, 62);
                try
                {
                    outdata.ListSatelliteStatus = new List<SatelliteStatus>();
                    for (k = 0; k < 60; k++)
                    {
                        SatelliteStatus tempSatelliteStatus = getSatelliteStatus(inputBuffer, 66 + k * 8);
                        outdata.ListSatelliteStatus.Add(tempSatelliteStatus);
                    }
                }
                catch
                {
                    return false;
                }

                outdata.NumberSVTracked = inputBuffer[546];
                outdata.MessagesReceived = inputBuffer[547];
                outputData = outdata;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads one 8-byte entry laid out as two single bytes, two 16-bit values and two single
        /// bytes.
        /// </summary>
        private static SatelliteStatus getSatelliteStatus(byte[] inputBuffer, int start)
        {
            return new SatelliteStatus()
            {
                PRN = inputBuffer[start],
                Status = inputBuffer[start + 1],
                Azimuth = BitConverter.ToUInt16(inputBuffer, start + 2),
                Elevation = BitConverter.ToUInt16(inputBuffer, start + 4),
                L1SNR = inputBuffer[start + 6],
                L2SNR = inputBuffer[start + 7]
            };
        }

        /// <summary>
        /// Adds the first n bytes as 16-bit words, in BitConverter's byte order, into a short that
        /// wraps in the default unchecked context. The record is valid when the total is 0; for
        /// example, words 0x0001 and 0xFFFF (-1) sum to 0. An n of 6 or less is rejected.
        /// </summary>
        private static bool checkSum(byte[] inputBuffer, int n)
        {
            int temp = n;
            if (temp <= 6)
                return false;

            short preHonest = 0;
            for (int i = 0; i < temp; i += 2)
            {
                short temp16 = BitConverter.ToInt16(inputBuffer, i);
                preHonest += temp16;
            }
            if (preHonest == 0)
                return true;
            return false;
        }

        /// <summary>
        /// Reads the 26-byte time block: doubles at 0, 8 and 16, then packed type codes. The low
        /// and high nibbles of byte 24 give the two time types, each 0, 1 or 2, and any other value
        /// returns false. Bits 0–6 of byte 25 give the distance type, with unknown codes treated as
        /// none. Example: byte 24 = 0x21 gives 1 from the low nibble and 2 from the high one.
        /// </summary>
        private static bool timeAndDistace(byte[] inputBuffer, ref TimeAndDistance outputData)
        {
            TimeAndDistance tempOutData;
            tempOutData = new TimeAndDistance();
            try
            {
                tempOutData.Time1 = BitConverter.ToDouble(inputBuffer, 0);
                tempOutData.Time2 = BitConverter.ToDouble(inputBuffer, 8);
                tempOutData.DistanceTag = BitConverter.ToDouble(inputBuffer, 16);
                int t = byteToInt(inputBuffer[24], 0, 4);
                switch (byteToInt(inputBuffer[24], 0, 4))
                {
                    case 0:
                        tempOutData.TimeType1 = TimeTagStyle.POSTime;
                        break;
                    case 1:
                        tempOutData.TimeType1 = TimeTagStyle.GPSTime;
                        break;
                    case 2:
                        tempOutData.TimeType1 = TimeTagStyle.UTCTime;
                        break;
                    default:
                        return false;
                }
                switch (byteToInt(inputBuffer[24], 4, 4))
                {
                    case 0:
                        tempOutData.TimeType2 = TimeTagStyle.POSTime;
                        break;
                    case 1:
                        tempOutData.TimeType2 = TimeTagStyle.GPSTime;
                        break;
                    case 2:
                        tempOutData.TimeType2 = TimeTagStyle.UTCTime;
                        break;
                    default:
                        return false;
                }
                switch (byteToInt(inputBuffer[25], 0, 7))
                {
                    case 0:
                        tempOutData.DistanceType = TRecDataPro.DistanceTypeStyle.no;
                        break;
                    case 1:
                        tempOutData.DistanceType = TRecDataPro.DistanceTypeStyle.POSDistance;
                        break;
                    case 2:
                        tempOutData.DistanceType = TRecDataPro.DistanceTypeStyle.DMIDistance;
                        break;
                    default:
                        tempOutData.DistanceType = TRecDataPro.DistanceTypeStyle.no;
                        break;
                }
                outputData = tempOutData;
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads a 20-byte layout: two 16-bit values, then floats at 4, 8, 12 and 16. outputData is
        /// set only when every read succeeds.
        /// </summary>
        private static bool channelStatus(byte[] inputBuffer, ref ChannelSatus outputData)
        {
            ChannelSatus tempOutData;
            tempOutData = new ChannelSatus();
            try
            {

                tempOutData.SVPRN = BitConverter.ToUInt16(inputBuffer, 0);
                tempOutData.ChannelTrackingStatus = BitConverter.ToUInt16(inputBuffer, 2);
                tempOutData.SVAzimuth = BitConverter.ToSingle(inputBuffer, 4);
                tempOutData.SVElevation = BitConverter.ToSingle(inputBuffer, 8);
                tempOutData.SVL1SNR = BitConverter.ToSingle(inputBuffer, 12);
                tempOutData.SVL2SNR = BitConverter.ToSingle(inputBuffer, 16);
                outputData = tempOutData;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Copies count bytes starting at startIndex into a new array. A range past the end of
        /// inputBuffer throws, and so does a negative count when the array is allocated.
        /// </summary>
        public static byte[] cutArray(byte[] inputBuffer, int startIndex, int count)
        {
            byte[] outputByte = new byte[count];
            for (int i = startIndex; i < startIndex + count; i++)
                outputByte[i - startIndex] = inputBuffer[i];
            return outputByte;
        }

        /// <summary>
        /// Extracts count bits starting at bit startIndex, least significant first. For example,
        /// 0xB5 with startIndex 4 and count 4 gives binary 1011, which is 11.
        /// </summary>
        private static int byteToInt(byte inputByte, int startIndex, int count)
        {
            int output = 0;
            for (int i = startIndex; i < startIndex + count; i++)
            {
                output += int.Parse(((byte)((inputByte >> i) & 0x01)).ToString()) * (int)Math.Pow(2, i - startIndex);
            }
            return output;
        }

        /// <summary>
        /// Sums 16-bit words from start up to end into an int, so unlike checkSum the total does
        /// not wrap at 16 bits.
        /// </summary>
        private static int byteArrayToShort(byte[] inputByte, int start, int end)
        {
            int output = 0;
            for (int i = start; i < end; i += 2)
            {
                output += BitConverter.ToInt16(inputByte, i);
            }
            return output;
        }

        private void groupID_102(ref byte[] inputBuffer)
        {

        }

        private void groupID_104(ref byte[] inputBuffer)
        {

        }

        /// <summary>
        /// The known record lengths. HeadNormal tries them in this order, so the first size with
        /// "$#" and a valid checksum wins, and the largest, 552, caps pending bytes in
        /// BothUnnormal.
        /// </summary>
        static int[] byteCount = new int[] { 76, 136, 420, 552,84 };
    }

    /// <summary>
    /// Pairs an address with a port number; the constructor only assigns the two fields.
    /// </summary>
    public struct IPAndPort
    {

        public System.Net.IPAddress IP;
        public int Port;
        public IPAndPort(System.Net.IPAddress _IP, int _Port)
        {
            IP = _IP; Port = _Port;
        }

    }
}

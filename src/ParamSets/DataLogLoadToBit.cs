/*
 * Builds two more '#' ... '*' frames, reusing bitArrayReplace and bitArraySum from DataLoadToBit.
 * LogLoadToBits fills a 70-byte frame (code 12) whose bytes 4 to 7 hold the data size. The rest of
 * its payload depends on logStatus: 1 writes the log file name, USB rate and USB data mask; 0
 * writes the Ethernet rate and mask; 2 writes the extra port, Ethernet type, local IP, rate and
 * mask. A file name that is too long shows a message box and returns false. PPSOutToBits fills a
 * 19-byte frame (code 3) with a 14-bit pulse width and a polarity. Both methods assign
 * outputBuffer only on success.
 */
using System;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace ParamSets
{
    /// <summary>
    /// 数据记录选项，以太网接口参数转换为bit流
    /// </summary>
    public class DataLogLoadToBit
    {
        /// <summary>
        /// 数据记录选项和以太网接口参数转换为bit流
        /// </summary>
        /// <param name="pdl">数据记录参数</param>
        /// <param name="outputBuffer">输出的字节数组</param>
        /// <param name="logStatus">设置类型</param>
        /// <returns></returns>
        public static bool LogLoadToBits(ParaDataLog pdl, ref byte[] outputBuffer, int logStatus)
        {
            try
            {
                byte[] PLogLoad = new byte[70];
                // The loop zeroes all 70 bytes, so any byte that no branch writes is sent as 0 and
                // still counts in the checksum.
                for (int i = 0; i < 70; i++)
                    PLogLoad[i] = 0;

                PLogLoad[0] = Convert.ToByte('#');
                PLogLoad[1] = 70;
                PLogLoad[2] = 12;
                PLogLoad[3] = 0;

                // Bytes 4 to 7 hold DataSizeSetting in units of 64 MiB (64 * 1024 * 1024 bytes),
                // so a setting of 2 gives 134217728.
                if (!DataLoadToBit.bitArrayReplace(ref PLogLoad, 4, BitConverter.GetBytes((int)pdl.DataSizeSetting * 64 * 1024 * 1024)))
                    return false;

                byte[] temp = BitConverter.GetBytes((int)pdl.DataSizeSetting * 64 * 1024 * 1024);
                PLogLoad[4] = temp[0];
                PLogLoad[5] = temp[1];
                PLogLoad[6] = temp[2];
                PLogLoad[7] = temp[3];
                // logStatus chooses which payload section is filled and the mode code at byte 38:
                // 1 for file saving, 0 for Ethernet and 2 for the extra port. Any other value
                // leaves the payload and byte 38 at zero.
                if (logStatus == 1)   //文件保存设置
                {
                    // The check is on the encoded bytes of the file name that is written; 18
                    // bytes from offset 8 end at 25, just before the Ethernet rate at 26.
                    if (Encoding.Default.GetBytes(System.IO.Path.GetFileName(pdl.SavePath)).Length > 18)
                    {
                        // The warning text follows the UI culture: exactly zh-CN gets the Chinese
                        // message, and any other culture gets the English one.
                        if (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                        {
                            MessageBox.Show("输入的文件名太长，不要超过18个字节");
                            return false;
                        }
                        else
                        {
                            MessageBox.Show("The ‘Log File Name’ you entered is too long. No more than 18 bytes");
                            return false;
                        }
                    }
                    // Only the file name part of SavePath is sent, encoded with Encoding.Default,
                    // which gives the same bytes the length check measured.
                    if (!DataLoadToBit.bitArrayReplace(ref PLogLoad, 8, Encoding.Default.GetBytes(System.IO.Path.GetFileName(pdl.SavePath))))
                        return false;
                    // The USB output rate goes to bytes 28 and 29, parsed from the rate enum name
                    // after its first two characters.
                    if (!DataLoadToBit.bitArrayReplace(ref PLogLoad, 28, BitConverter.GetBytes(ushort.Parse(pdl.USBOutputRate.ToString().Substring(2)))))
                        return false;
                    // Each selected data type sets one bit of a 12-bit mask, from IMU data at bit
                    // 0 to general status at bit 11. Selecting IMU, GPS and heave data gives 1 + 2
                    // + 128 = 131.
                    int dldr = (pdl.ListUSBDataSelection.Contains(DataSelection.IMUData) ? 1 : 0) +
                        ((pdl.ListUSBDataSelection.Contains(DataSelection.GPSData) ? 1 : 0) << 1) +
                        ((pdl.ListUSBDataSelection.Contains(DataSelection.VersitionAndStatistic) ? 1 : 0) << 2) +
                        ((pdl.ListUSBDataSelection.Contains(DataSelection.Sensor1NavigationSolution) ? 1 : 0) << 3) +
                        ((pdl.ListUSBDataSelection.Contains(DataSelection.Sensor2NavigationSolution) ? 1 : 0) << 4) +
                        ((pdl.ListUSBDataSelection.Contains(DataSelection.Sensor1NavigationPerformance) ? 1 : 0) << 5) +
                        ((pdl.ListUSBDataSelection.Contains(DataSelection.Sensor2NavigationPerformance) ? 1 : 0) << 6) +
                        ((pdl.ListUSBDataSelection.Contains(DataSelection.HeaveData) ? 1 : 0) << 7) +
                        ((pdl.ListUSBDataSelection.Contains(DataSelection.PPSData) ? 1 : 0) << 8) +
                        ((pdl.ListUSBDataSelection.Contains(DataSelection.PrimaryGNSSData) ? 1 : 0) << 9) +
                        ((pdl.ListUSBDataSelection.Contains(DataSelection.IinSolutionStatus) ? 1 : 0) << 10) +
                        ((pdl.ListUSBDataSelection.Contains(DataSelection.GeneralStatusAndFaultDetectior) ? 1 : 0) << 11);
                    // The USB mask is written as a four-byte int at 30 to 33.
                    if (!DataLoadToBit.bitArrayReplace(ref PLogLoad, 30, BitConverter.GetBytes(dldr)))
                        return false;
                    // Mode code 2 marks a file-save frame, and the three modes use the single-bit
                    // codes 1, 2 and 4.
                    PLogLoad[38] = 2;
                }
                else if (logStatus == 0)   //以太网口设置
                {
                    // The Ethernet rate goes to bytes 26 and 27, and its mask, built like the USB
                    // one, goes to 34 to 37.
                    if (!DataLoadToBit.bitArrayReplace(ref PLogLoad, 26, BitConverter.GetBytes(ushort.Parse(pdl.EthernetOutputRate.ToString().Substring(2)))))
                        return false;
                    int dldr = (pdl.ListEthernetDataSelection.Contains(DataSelection.IMUData) ? 1 : 0) +
                        ((pdl.ListEthernetDataSelection.Contains(DataSelection.GPSData) ? 1 : 0) << 1) +
                        ((pdl.ListEthernetDataSelection.Contains(DataSelection.VersitionAndStatistic) ? 1 : 0) << 2) +
                        ((pdl.ListEthernetDataSelection.Contains(DataSelection.Sensor1NavigationSolution) ? 1 : 0) << 3) +
                        ((pdl.ListEthernetDataSelection.Contains(DataSelection.Sensor2NavigationSolution) ? 1 : 0) << 4) +
                        ((pdl.ListEthernetDataSelection.Contains(DataSelection.Sensor1NavigationPerformance) ? 1 : 0) << 5) +
                        ((pdl.ListEthernetDataSelection.Contains(DataSelection.Sensor2NavigationPerformance) ? 1 : 0) << 6) +
                        ((pdl.ListEthernetDataSelection.Contains(DataSelection.HeaveData) ? 1 : 0) << 7) +
                        ((pdl.ListEthernetDataSelection.Contains(DataSelection.PPSData) ? 1 : 0) << 8) +
                        ((pdl.ListEthernetDataSelection.Contains(DataSelection.PrimaryGNSSData) ? 1 : 0) << 9) +
                        ((pdl.ListEthernetDataSelection.Contains(DataSelection.IinSolutionStatus) ? 1 : 0) << 10) +
                        ((pdl.ListEthernetDataSelection.Contains(DataSelection.GeneralStatusAndFaultDetectior) ? 1 : 0) << 11);
                    if (!DataLoadToBit.bitArrayReplace(ref PLogLoad, 34, BitConverter.GetBytes(dldr)))
                        return false;
                    PLogLoad[38] = 1;
                }
                else if (logStatus == 2)   //额外输出口设置
                {
                    // Mode code 4 marks the extra output port frame.
                    PLogLoad[38] = 4;
                    //以太网口2设置
                    PLogLoad[39] = (byte)(pdl.ExtraPort & 0xFF);
                    // The port number and Ethernet type are split low byte first by shifts, so
                    // their byte order does not depend on the machine.
                    PLogLoad[40] = (byte)((pdl.ExtraPort >> 8) & 0xFF);
                    PLogLoad[41] = (byte)(((ushort)pdl.EthernetType) & 0xFF);
                    PLogLoad[42] = (byte)(((ushort)pdl.EthernetType >> 8) & 0xFF);
                    // LocalIPAddress must have four dot-separated parts. The octets are stored
                    // reversed at 43 to 46, so a.b.c.d is written as d, c, b, a.
                    string[] strCols = pdl.LocalIPAddress.Split('.');
                    // Masking with 0xFF keeps only the low eight bits of each parsed octet.
                    PLogLoad[43] = (byte)(Convert.ToInt16(strCols[3]) & 0xFF);
                    PLogLoad[44] = (byte)(Convert.ToInt16(strCols[2]) & 0xFF);
                    PLogLoad[45] = (byte)(Convert.ToInt16(strCols[1]) & 0xFF);
                    PLogLoad[46] = (byte)(Convert.ToInt16(strCols[0]) & 0xFF);
                    // The extra port rate goes to bytes 47 and 48, and its mask goes to 49 to 52.
                    if (!DataLoadToBit.bitArrayReplace(ref PLogLoad, 47, BitConverter.GetBytes(ushort.Parse(pdl.ExtraPortOutputRate.ToString().Substring(2)))))
                        return false;
                    int dldr = (pdl.ListExtraPortDataSelection.Contains(DataSelection.IMUData) ? 1 : 0) +
                        ((pdl.ListExtraPortDataSelection.Contains(DataSelection.GPSData) ? 1 : 0) << 1) +
                        ((pdl.ListExtraPortDataSelection.Contains(DataSelection.VersitionAndStatistic) ? 1 : 0) << 2) +
                        ((pdl.ListExtraPortDataSelection.Contains(DataSelection.Sensor1NavigationSolution) ? 1 : 0) << 3) +
                        ((pdl.ListExtraPortDataSelection.Contains(DataSelection.Sensor2NavigationSolution) ? 1 : 0) << 4) +
                        ((pdl.ListExtraPortDataSelection.Contains(DataSelection.Sensor1NavigationPerformance) ? 1 : 0) << 5) +
                        ((pdl.ListExtraPortDataSelection.Contains(DataSelection.Sensor2NavigationPerformance) ? 1 : 0) << 6) +
                        ((pdl.ListExtraPortDataSelection.Contains(DataSelection.HeaveData) ? 1 : 0) << 7) +
                        ((pdl.ListExtraPortDataSelection.Contains(DataSelection.PPSData) ? 1 : 0) << 8) +
                        ((pdl.ListExtraPortDataSelection.Contains(DataSelection.PrimaryGNSSData) ? 1 : 0) << 9) +
                        ((pdl.ListExtraPortDataSelection.Contains(DataSelection.IinSolutionStatus) ? 1 : 0) << 10) +
                        ((pdl.ListExtraPortDataSelection.Contains(DataSelection.GeneralStatusAndFaultDetectior) ? 1 : 0) << 11);
                    if (!DataLoadToBit.bitArrayReplace(ref PLogLoad, 49, BitConverter.GetBytes(dldr)))
                        return false;
                }
                // The checksum covers bytes 0 to 67, including the zero bytes left by whichever
                // branch ran.
                PLogLoad[68] = DataLoadToBit.bitArraySum(PLogLoad, 0, 67)[0];
                PLogLoad[69] = Convert.ToByte('*');
                outputBuffer = PLogLoad;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// PPS接口设置转换为bit流
        /// </summary>
        /// <param name="pp">PPS设置参数</param>
        /// <param name="outputBuffer">输出的字节数组</param>
        /// <param name="logStatus">设置类型</param>
        /// <returns></returns>
        public static bool PPSOutToBits(ParaPPS pp, ref byte[] outputBuffer, int logStatus)
        {
            try
            {
                // Frame 3 is 19 bytes. Only bytes 3 and 4 carry data, and bytes 5 to 16 stay zero.
                byte[] PPSLoad = new byte[19];
                for (int kk = 0; kk < 19; kk++)
                {
                    PPSLoad[kk] = 0;
                }
                PPSLoad[0] = Convert.ToByte('#');
                PPSLoad[1] = 19;
                PPSLoad[2] = 3;
                // Byte 3 holds the low eight bits of the pulse width.
                PPSLoad[3] = (byte)(pp.pulseWidth & 0xFF);
                // Byte 4 puts bits 8 to 13 of the pulse width in its low six bits and the polarity
                // in bits 6 and 7, and width bits above 13 are dropped. A width of 1000 (0x3E8)
                // with polarity 1 gives byte 3 = 0xE8 and byte 4 = 64 + 3 = 67.
                PPSLoad[4] = (byte)(((int)pp.polarity << 6) + ((pp.pulseWidth >> 8) & 0x3F));
                // The checksum covers bytes 0 to 16.
                PPSLoad[17] = DataLoadToBit.bitArraySum(PPSLoad, 0, 16)[0];
                PPSLoad[18] = Convert.ToByte('*');
                outputBuffer = PPSLoad;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

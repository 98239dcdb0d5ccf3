/*
 * Holds the whole set of device settings and turns each group of them into a fixed-length byte
 * frame for sending. AllSettings gathers the serial port list and every settings group, and Clone
 * deep-copies them. Each LoadToBits method in DataLoadToBit builds a new array laid out as '#',
 * the total length, a frame code, the payload, a checksum byte and '*'. Payload fields go in at
 * fixed offsets through bitArrayReplace, bit-packed bytes come from portBasicSetting and inline
 * flag sums, and bitArraySum supplies the checksum over every byte before it. Any thrown or
 * reported failure makes a LoadToBits method return false and leaves the caller's buffer as it
 * was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace ParamSets
{
    /// <summary>
    /// 系统设置的总集合：
    /// 包括原始串口输入输出索引数、IMU对象输出器（IMU安装位置）、
    /// GPS对象输入器（GPS1安装位置，GPS2安装位置）、工程目标输出
    /// 方式（包括位置、速度、姿态、航向）；
    /// 同时该类还集合了所有的设置子模块，是总体传递的设置变量
    /// </summary>
    public class AllSettings : ICloneable
    {
        /// <summary>
        /// iPOS有八个内部模块，包括常规数据设置模块、杆臂值设置模块、
        /// 传感器安装方向模块、GAMS模块、GNSS接收机配置模块、用户精度
        /// 设置模块、以太网接口参数设置模块 ，用户日志及绘图模块；
        /// </summary>
        /// <summary>
        /// 语言选择，包括中文、英文
        /// </summary>
        public LanguageSytle LanguageChoice;
        /// <summary>
        /// 外部串口设置,用ParaSerial定义类中包含： 端口号，比特率，奇偶校验，数据位，停止位，
        /// 接口标准类型，更新率；等可变变量
        /// </summary>
        public List<ParaSerial> ListParaSerial;
        /// <summary>
        /// 升沉滤波参数设置
        /// </summary>
        public ParaHeaveFilter HeaveFilterSettings;
        /// <summary>
        /// 常规参数设置
        /// </summary>
        public ParaGeneralData GeneralSettings;
        /// <summary>
        /// 杆臂参数设置
        /// </summary>
        public ParaLeverArms LeverArmsSettings;
        /// <summary>
        /// 传感器安装方向参数设置
        /// </summary>
        public ParaSensorMounting SensorSettings;
        /// <summary>
        /// TimeTag和自动启动参数设置
        /// </summary>
        public ParaTimeTags TimeAndAutoStartSettings;
        /// <summary>
        /// GAMS参数设置
        /// </summary>
        public ParaGAMS GAMSSettings;
        /// <summary>
        /// GNSS接收机参数设置
        /// </summary>
        public ParaGNSSReceiver GNSSReceiverSettings;
        /// <summary>
        /// 用户精度设置
        /// </summary>
        public ParaUserAccuracy UserAccuracySettings;
        /// <summary>
        /// 以太网网络设置
        /// </summary>
        public ParaInternet InternetSettings;
        /// <summary>
        /// 读取的以太网设置地址
        /// </summary>
        public ParaInternet InternetSettingsOld;
        /// <summary>
        /// 数据记录设置，
        /// bravaDorLab中数据记录先设置完后再进行保存
        /// </summary>
        public LogAndView LogAndViewSettings;
        /// <summary>
        /// 时间脉宽输出设置
        /// </summary>
        public ParaPPS PPSSettings;

        /// <summary>
        /// 创建克隆
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Deep copy of the language, the serial list and every sub-setting.
            AllSettings asNew = new AllSettings();
            // LanguageChoice is assigned directly. Every other field below is dereferenced, so
            // ListParaSerial and each sub-setting must be non-null, or Clone throws
            // NullReferenceException to its caller.
            asNew.LanguageChoice = this.LanguageChoice;
            // A new list keeps the copy's port list independent, so adding or removing ports on
            // one object leaves the other's list unchanged.
            asNew.ListParaSerial = new List<ParaSerial>();
            // Each port entry is cloned in the same order, so port index i refers to the same port
            // in the original and in the copy.
            foreach(ParaSerial ps in this.ListParaSerial)
                asNew.ListParaSerial.Add(ps.Clone() as ParaSerial);
            asNew.HeaveFilterSettings = this.HeaveFilterSettings.Clone() as ParaHeaveFilter;
            asNew.GeneralSettings = this.GeneralSettings.Clone() as ParaGeneralData;
            asNew.LeverArmsSettings = this.LeverArmsSettings.Clone() as ParaLeverArms;
            asNew.SensorSettings = this.SensorSettings.Clone() as ParaSensorMounting;
            asNew.TimeAndAutoStartSettings = this.TimeAndAutoStartSettings.Clone() as ParaTimeTags;
            asNew.PPSSettings = this.PPSSettings.Clone() as ParaPPS;
            asNew.GAMSSettings = this.GAMSSettings.Clone() as ParaGAMS;
            asNew.GNSSReceiverSettings = this.GNSSReceiverSettings.Clone() as ParaGNSSReceiver;
            asNew.UserAccuracySettings = this.UserAccuracySettings.Clone() as ParaUserAccuracy;
            asNew.InternetSettings = this.InternetSettings.Clone() as ParaInternet;
            // The previously read Ethernet settings are cloned separately from InternetSettings,
            // so the copy keeps both the current values and the read values.
            asNew.InternetSettingsOld = this.InternetSettingsOld.Clone() as ParaInternet;
            asNew.LogAndViewSettings = this.LogAndViewSettings.Clone() as LogAndView;
            return asNew;
        }
    }

    /// <summary>
    /// 参数设置的功能主类，其他函数继承该类来实现各种接口的发送
    /// 其他函数可以直接调用bitArrayToReplace合并字串的转换
    /// </summary>
    public class DataLoadToBit
    {
        /// <summary>
        /// 将内外部串口设置参数转换为bit流+串口加载地址和校验地址
        /// </summary>
        /// <param name="psList">设置的外部串口集合</param>
        /// <param name="outputBuffer">要输出的转换后字符串的地址</param>
        /// <returns></returns>
        public static bool inputOutputPortsLoadToBits(List<ParaSerial> psList, ref byte[] outputBuffer)
        {
            try
            {
                // Frame 1 is 85 bytes: a three-byte header, five 16-byte port blocks at offsets 3,
                // 19, 35, 51 and 67, the checksum at 83 and '*' at 84.
                byte[] portsLoad = new byte[85];
                // Every frame starts with '#' and a length byte equal to the array size, and it
                // ends with a checksum byte followed by '*'.
                portsLoad[0] = Convert.ToByte('#');
                portsLoad[1] = 85;  //长度
                // Byte 2 is the frame code that tells the frames apart. Each LoadToBits method
                // uses a different code, and this one uses 1.
                portsLoad[2] = 1;   //符?
                // Ports fill blocks in list order. Fewer than five ports leaves the remaining
                // blocks zero. A sixth port reaches portsLoad[85], and the resulting
                // IndexOutOfRangeException is caught, so the method returns false.
                for (int i = 0; i < psList.Count; i++)
                {
                    // The baud enum's name, minus its first two and last two characters, must
                    // parse as a ushort. It is stored in two bytes at block offset 0 in the
                    // machine's byte order. A rate above 65535 makes ushort.Parse throw, so the
                    // method returns false.
                    if (!bitArrayReplace(ref portsLoad, 16*i+3, BitConverter.GetBytes(ushort.Parse(psList[i].BasicPortPara.BaudRate.ToString().Substring(2,psList[i].BasicPortPara.BaudRate.ToString().Count()-4)))))  //比特率
                        return false;
                    // Block offset 2 holds the packed stop, data, parity and interface byte. An
                    // unsupported parity makes portBasicSetting return false, which aborts the
                    // whole frame.
                    if (!portBasicSetting(psList[i].BasicPortPara, ref portsLoad[16*i+5]))
                        return false;
                    // Block offset 3 keeps only the low byte of the Output style value.
                    portsLoad[16*i+6] = BitConverter.GetBytes((ushort)psList[i].Output)[0];    //输出频率
                    // Block offsets 4 and 5 hold the update rate, parsed from the Update enum name
                    // after its first two characters.
                    if (!bitArrayReplace(ref portsLoad, 16*i+7, BitConverter.GetBytes(ushort.Parse(psList[i].BasicPortPara.Update.ToString().Substring(2)))))
                        return false;       //传播的输出协议
                    // Block offset 6 packs the sign settings as bit 0 roll, bit 1 pitch and bit 2
                    // heave. With roll 1, pitch 0 and heave 1 the byte is 1 + 0 + 4 = 5. A sum
                    // outside 0 to 255 makes byte.Parse throw.
                    portsLoad[16*i+9] = byte.Parse((((int)psList[i].RollOutputSign) + ((int)psList[i].PitchOutputSign)*2 + ((int)psList[i].HeaveOutputSign)*4).ToString());
                    // Only NMEA and Binary outputs carry a talker or sensor byte and a message
                    // mask at block offsets 7 and 8. Any other style writes zeros there.
                    if (psList[i].Output == OutputStyle.NMEA)
                    {
                        portsLoad[16*i+10] = BitConverter.GetBytes((ushort)psList[i].TalkerID)[0];    //协议类型
                        // NMEA mask bits are GGA 1, RMC 2, ZDA 4, HDT 8, VTG 16, GSV 32 and GGK
                        // 64, so selecting GGA and ZDA gives 1 + 4 = 5. A duplicated format counts
                        // once, because Contains only tests presence.
                        portsLoad[16*i+11] = byte.Parse(((psList[i].ListOutputFormat.Contains(OutputFormat.GGK)?1:0) * 64 +
                            (psList[i].ListOutputFormat.Contains(OutputFormat.GSV) ? 1 : 0) * 32 + (psList[i].ListOutputFormat.Contains(OutputFormat.VTG) ? 1 : 0) * 16 +
                            (psList[i].ListOutputFormat.Contains(OutputFormat.HDT) ? 1 : 0) * 8 + (psList[i].ListOutputFormat.Contains(OutputFormat.ZDA) ? 1 : 0) * 4 +
                            (psList[i].ListOutputFormat.Contains(OutputFormat.RMC) ? 1 : 0) * 2 + (psList[i].ListOutputFormat.Contains(OutputFormat.GGA) ? 1 : 0)).ToString());
                    }
                    else if (psList[i].Output == OutputStyle.Binary)
                    {
                        // For Binary output, block offset 7 is the low byte of the OutputSensor
                        // value instead of a talker ID.
                        portsLoad[16*i+10] = BitConverter.GetBytes((ushort)psList[i].OutputSensor)[0];    //收集数据的来源
                        // Binary mask bits are Tss1 1, Em3000 2, INSATT 4, RAWIMU 8 and INSPVA 16,
                        // so INSPVA with RAWIMU gives 16 + 8 = 24.
                        portsLoad[16*i+11] = byte.Parse(((psList[i].ListOutputFormat.Contains(OutputFormat.INSPVA) ? 1 : 0) * 16
                            + (psList[i].ListOutputFormat.Contains(OutputFormat.RAWIMU) ? 1 : 0) * 8 + (psList[i].ListOutputFormat.Contains(OutputFormat.INSATT) ? 1 : 0) * 4
                            + (psList[i].ListOutputFormat.Contains(OutputFormat.Em3000) ? 1 : 0) * 2 + (psList[i].ListOutputFormat.Contains(OutputFormat.Tss1) ? 1 : 0)).ToString());
                    }
                    else
                    {
                        portsLoad[16*i + 10] = portsLoad[16*i + 11] = 0;
                    }
                    // Block offsets 9 to 11 and 13 to 15 are zero padding, and offset 12 carries
                    // the low byte of the Input value.
                    portsLoad[16*i + 12] = portsLoad[16*i + 13] = portsLoad[16*i + 14] = 0;
                    portsLoad[16*i + 15] = BitConverter.GetBytes((ushort)psList[i].Input)[0];
                    portsLoad[16*i + 16] = portsLoad[16*i + 17] = portsLoad[16*i + 18] = 0;
                }
                // The checksum is the first byte of the int sum of bytes 0 to 82. It must be
                // computed after every other payload byte is written.
                portsLoad[83] = bitArraySum(portsLoad, 0, 82)[0];
                portsLoad[84] = Convert.ToByte('*');
                // outputBuffer is replaced only here, so on any false return the caller's array is
                // untouched.
                outputBuffer = portsLoad;
                return true;
            }
            catch
            {
                // Parse, index and null-reference errors from any step above, including a null
                // psList, all end here as false.
                return false;
            }
        }
        /// <summary>
        /// 将后处理滤波参数转换为bit流+后处理滤波加载地址和校验地址
        /// </summary>
        /// <param name="heaveFilter">滤波参数</param>
        /// <param name="outputBuffer">要输出的转换后字符串的地址</param>
        /// <returns></returns>
        public static bool heaveFilterLoadToBits(ParaHeaveFilter heaveFilter, ref byte[] outputBuffer)
        {
            try
            {
                // Frame 2 is 29 bytes. Six filter values are written four bytes apart at offsets 3
                // to 23, so each value must convert to four bytes for the offsets to line up.
                byte[] heavefilterLoad = new byte[29];
                heavefilterLoad[0] = Convert.ToByte('#');
                heavefilterLoad[1] = 29;  //长度
                heavefilterLoad[2] = 2;   //符?
                if (!bitArrayReplace(ref heavefilterLoad, 3, BitConverter.GetBytes(heaveFilter.LonBand)))    //纵向波段
                    return false;
                if (!bitArrayReplace(ref heavefilterLoad, 7, BitConverter.GetBytes(heaveFilter.LonDamp)))    //纵向阻尼
                    return false;
                if (!bitArrayReplace(ref heavefilterLoad, 11, BitConverter.GetBytes(heaveFilter.TranBand)))    //横向波段
                    return false;
                if (!bitArrayReplace(ref heavefilterLoad, 15, BitConverter.GetBytes(heaveFilter.TranDamp)))    //横向阻尼
                    return false;
                if (!bitArrayReplace(ref heavefilterLoad, 19, BitConverter.GetBytes(heaveFilter.HeaveBand)))    //垂向波段
                    return false;
                if (!bitArrayReplace(ref heavefilterLoad, 23, BitConverter.GetBytes(heaveFilter.HeaveDamp)))    //垂向阻尼
                    return false;
                // The checksum covers bytes 0 to 26, which is every byte before it.
                heavefilterLoad[27] = bitArraySum(heavefilterLoad, 0, 26)[0];
                heavefilterLoad[28] = Convert.ToByte('*');
                outputBuffer = heavefilterLoad;
                return true;
            }
            catch
            {
                return false;
            }
        }
    
        /// <summary>
        /// 将常规参数设置转换为bit流+常规参数加载地址和校验地址
        /// </summary>
        /// <param name="generaldata">常规参数</param>
        /// <param name="outputBuffer">要输出的转换后字符串的地址</param>
        /// <returns></returns>
        public static bool generalDataLoadToBits(ParaGeneralData generaldata, ref byte[] outputBuffer)
        {
            try
            {
                // Frame 4 is 43 bytes: a packed date at 3 and 4, a run time at 5, then latitude,
                // longitude, altitude and heading at 9, 17, 25 and 33.
                byte[] generaldataLoad = new byte[43];
                generaldataLoad[0] = Convert.ToByte('#');
                generaldataLoad[1] = 43;    //长度
                generaldataLoad[2] = 4;     //符?
                byte tday = (byte)generaldata.day;
                byte tmonth = (byte)generaldata.month;
                // The year is stored as an offset from 1980. Only its low seven bits are packed
                // later, so offsets 0 to 127 survive.
                byte tyear = (byte)(generaldata.year - 1980);
                // Byte 3 puts the month's low three bits in bits 5 to 7 and the day's five bits in
                // bits 0 to 4. Month 10 (binary 1010) with day 15 gives 2 * 32 + 15 = 79.
                int dayprocess = ((tmonth & 4) + (tmonth & 2) + (tmonth & 1)) * 32 + (tday & 16) + (tday & 8) + (tday & 4) + (tday & 2) + (tday & 1);   //合并高三位月份和低五位日期得到的八位int数
                // Byte 4 shifts the seven-bit year offset up by one and puts the month's bit 3 in
                // bit 0. For month 10 that bit is 1, so a year offset of 3 gives 3 * 2 + 1 = 7.
                int monthprocess = ((tyear & 64) + (tyear & 32) + (tyear & 16) + (tyear & 8) + (tyear & 4) + (tyear & 2) + (tyear & 1)) * 2 + (tmonth & 8) / 8;
                // Both packed values stay within 0 to 255, at most 7 * 32 + 31 and 127 * 2 + 1, so
                // these byte.Parse calls cannot overflow.
                generaldataLoad[3] = byte.Parse(dayprocess.ToString());   //月日？
                generaldataLoad[4] = byte.Parse(monthprocess.ToString());   //年和月份的第四位
                if(!bitArrayReplace(ref generaldataLoad, 5, BitConverter.GetBytes(generaldata.runTime)))    //启航时间
                    return false;
                // Latitude starts four bytes after the run time, and each later value starts eight
                // bytes after the previous one. So runTime must convert to four bytes and the four
                // coordinates to eight each, ending just before the checksum at 41.
                if (!bitArrayReplace(ref generaldataLoad, 9, BitConverter.GetBytes(generaldata.latitude)))    //纬度
                    return false;
                if (!bitArrayReplace(ref generaldataLoad, 17, BitConverter.GetBytes(generaldata.longitude)))    //经度
                    return false;
                if(!bitArrayReplace(ref generaldataLoad, 25, BitConverter.GetBytes(generaldata.altitude)))     //高度
                    return false;
                if(!bitArrayReplace(ref generaldataLoad, 33, BitConverter.GetBytes(generaldata.heading)))    //启航航向角
                    return false;
                generaldataLoad[41] = bitArraySum(generaldataLoad, 0, 40)[0];
                generaldataLoad[42] = Convert.ToByte('*');
                // The buffer is handed out only after the checksum and end marker are in place.
                outputBuffer = generaldataLoad;
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 将杆臂值设置参数转换为bit流+杆臂值加载地址和校验地址
        /// </summary>
        /// <param name="pla">杆臂值参数</param>
        /// <param name="outputBuffer">要输出的转换后字符串的地址</param>
        /// <returns></returns>
        public static bool leverArmsLoadToBits(ParaLeverArms pla, ref byte[] outputBuffer)
        {
            try
            {
                // Frame 5 is 65 bytes: five X, Y, Z triples of four-byte values at offsets 3, 15,
                // 27, 39 and 51. They run in the order IMU vector, IMU frame, GPS1, GPS2 and the
                // centre reference.
                byte[] leverarmsLoad = new byte[65];
                leverarmsLoad[0] = Convert.ToByte('#');
                leverarmsLoad[1] = 65;  //长度
                leverarmsLoad[2] = 5;   //符?
                // The && chain stops at the first failed write, so the remaining components are
                // skipped and the method returns false.
                if (!(bitArrayReplace(ref leverarmsLoad, 3, BitConverter.GetBytes(pla.RefIMUVector.X)) && 
                    bitArrayReplace(ref leverarmsLoad, 7, BitConverter.GetBytes(pla.RefIMUVector.Y))  &&
                    bitArrayReplace(ref leverarmsLoad, 11, BitConverter.GetBytes(pla.RefIMUVector.Z))))    //Imu N向量
                    return false;
                if (!(bitArrayReplace(ref leverarmsLoad, 15, BitConverter.GetBytes(pla.RefIMUFrame.X)) &&
                    bitArrayReplace(ref leverarmsLoad, 19, BitConverter.GetBytes(pla.RefIMUFrame.Y)) &&
                    bitArrayReplace(ref leverarmsLoad, 23, BitConverter.GetBytes(pla.RefIMUFrame.Z))))   //Imu N安装方向
                    return false;
                if (!(bitArrayReplace(ref leverarmsLoad, 27, BitConverter.GetBytes(pla.RefGPS1.X)) &&
                    bitArrayReplace(ref leverarmsLoad, 31, BitConverter.GetBytes(pla.RefGPS1.Y)) &&
                    bitArrayReplace(ref leverarmsLoad, 35, BitConverter.GetBytes(pla.RefGPS1.Z))))     //GPS1方向
                    return false;
                if (!(bitArrayReplace(ref leverarmsLoad, 39, BitConverter.GetBytes(pla.RefGPS2.X)) &&
                    bitArrayReplace(ref leverarmsLoad, 43, BitConverter.GetBytes(pla.RefGPS2.Y)) &&
                    bitArrayReplace(ref leverarmsLoad, 47, BitConverter.GetBytes(pla.RefGPS2.Z))))     //GPS2方向
                    return false;
                if (!(bitArrayReplace(ref leverarmsLoad, 51, BitConverter.GetBytes(pla.RefCenter.X)) &&
                    bitArrayReplace(ref leverarmsLoad, 55, BitConverter.GetBytes(pla.RefCenter.Y)) &&
                    bitArrayReplace(ref leverarmsLoad, 59, BitConverter.GetBytes(pla.RefCenter.Z))))   //量重计的方向
                    return false;
                // The checksum covers bytes 0 to 62.
                leverarmsLoad[63] = bitArraySum(leverarmsLoad, 0, 62)[0];
                leverarmsLoad[64] = Convert.ToByte('*');
                outputBuffer = leverarmsLoad;
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 将传感器安装方向设置参数转换为bit流+传感器安装方向加载地址和校验地址
        /// </summary>
        /// <param name="psm">传感器安装方向参数</param>
        /// <param name="outputBuffer">要输出的转换后字符串的地址</param>
        /// <returns></returns>
        public static bool sensorMountingLoadToBits(ParaSensorMounting psm, ref byte[] outputBuffer)
        {
            try
            {
                // Frame 6 is 77 bytes: six X, Y, Z triples of four-byte values from offset 3 to
                // 74. They run as sensor 1 vector and frame, sensor 2 vector and frame, then the
                // two auxiliary triples.
                byte[] sensormountingLoad = new byte[77];
                sensormountingLoad[0] = Convert.ToByte('#');
                sensormountingLoad[1] = 77;  //长度
                sensormountingLoad[2] = 6;   //符?
                if (!(bitArrayReplace(ref sensormountingLoad, 3, BitConverter.GetBytes(psm.RefSensor1Vector.X)) &&
                    bitArrayReplace(ref sensormountingLoad, 7, BitConverter.GetBytes(psm.RefSensor1Vector.Y)) &&
                    bitArrayReplace(ref sensormountingLoad, 11, BitConverter.GetBytes(psm.RefSensor1Vector.Z))))  //传感器1天向量
                    return false;
                if (!(bitArrayReplace(ref sensormountingLoad, 15, BitConverter.GetBytes(psm.RefSensor1Frame.X)) &&
                    bitArrayReplace(ref sensormountingLoad, 19, BitConverter.GetBytes(psm.RefSensor1Frame.Y)) &&
                    bitArrayReplace(ref sensormountingLoad, 23, BitConverter.GetBytes(psm.RefSensor1Frame.Z))))  //传感器1过轴向量
                    return false;
                if (!(bitArrayReplace(ref sensormountingLoad, 27, BitConverter.GetBytes(psm.RefSensor2Vector.X)) &&
                    bitArrayReplace(ref sensormountingLoad, 31, BitConverter.GetBytes(psm.RefSensor2Vector.Y)) &&
                    bitArrayReplace(ref sensormountingLoad, 35, BitConverter.GetBytes(psm.RefSensor2Vector.Z))))  //传感器2天向量
                    return false;
                if (!(bitArrayReplace(ref sensormountingLoad, 39, BitConverter.GetBytes(psm.RefSensor2Frame.X)) &&
                    bitArrayReplace(ref sensormountingLoad, 43, BitConverter.GetBytes(psm.RefSensor2Frame.Y)) &&
                    bitArrayReplace(ref sensormountingLoad, 47, BitConverter.GetBytes(psm.RefSensor2Frame.Z))))  //传感器2过轴向量
                    return false;
                if (!(bitArrayReplace(ref sensormountingLoad, 51, BitConverter.GetBytes(psm.RefAux1.X)) &&
                    bitArrayReplace(ref sensormountingLoad, 55, BitConverter.GetBytes(psm.RefAux1.Y)) &&
                    bitArrayReplace(ref sensormountingLoad, 59, BitConverter.GetBytes(psm.RefAux1.Z))))          //百分比
                    return false;
                if (!(bitArrayReplace(ref sensormountingLoad, 63, BitConverter.GetBytes(psm.RefAux2.X)) &&
                    bitArrayReplace(ref sensormountingLoad, 67, BitConverter.GetBytes(psm.RefAux2.Y)) &&
                    bitArrayReplace(ref sensormountingLoad, 71, BitConverter.GetBytes(psm.RefAux2.Z))))          //保留值Reserve
                    return false;
                // The checksum covers bytes 0 to 74.
                sensormountingLoad[75] = bitArraySum(sensormountingLoad, 0, 74)[0];
                sensormountingLoad[76] = Convert.ToByte('*');
                outputBuffer = sensormountingLoad;
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 将TimeTag、自动启动时间输出端口设置参数转换为bit流+TimeTag、自动启动加载地址和校验地址
        /// </summary>
        /// <param name="ptt">TimeTag、自动启动参数</param>
        /// <param name="outputBuffer">要输出的转换后字符串的地址</param>
        /// <returns></returns>
        public static bool timeTagsLoadToBits(ParaTimeTags ptt, ref byte[] outputBuffer)
        {
            try
            {
                // Frame 7 is 9 bytes with four payload bytes: two time-tag codes, a flag byte and
                // a start-state byte fixed at zero.
                byte[] timetagsLoad = new byte[9];
                timetagsLoad[0] = Convert.ToByte('#');
                timetagsLoad[1] = 9;  //长度
                timetagsLoad[2] = 7;   //符?
                // byte.Parse on the enum's numeric text throws for values outside 0 to 255, and
                // that is caught as a false return.
                timetagsLoad[3] = byte.Parse(((int)ptt.TimeTag1).ToString());   //GPS接收计算机UTC TimeTag
                timetagsLoad[4] = byte.Parse(((int)ptt.TimeTag2).ToString());    //GAMS UTC 时间 Tag
                // Bit 0 is set when auto start is enabled, and bit 1 is set when MotionSD is
                // false. Auto start on with MotionSD true gives 1, and auto start off with
                // MotionSD false gives 2.
                timetagsLoad[5] = BitConverter.GetBytes(Convert.ToInt32((ptt.EnableAutoStart ? 1 : 0) + (ptt.MotionSD ? 0 : 2)))[0];  //自动开始设置， 运动数据仲裁设置
                timetagsLoad[6] = 0;    //时间tag 开始状态设置
                timetagsLoad[7] = bitArraySum(timetagsLoad, 0, 6)[0];
                timetagsLoad[8] = Convert.ToByte('*');
                outputBuffer = timetagsLoad;
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 将GNSS接收机功能设置参数转换为bit流+GNSS接收机功能设置加载地址和校验地址
        /// </summary>
        /// <param name="pGNSSR">GNSS接收机功能设置参数</param>
        /// <param name="outputBuffer">要输出的转换后字符串的地址</param>
        /// <returns></returns>
        public static bool GNSSReceiverLoadToBits(ParaGNSSReceiver pGNSSR, ref byte[] outputBuffer)
        {
            try
            {
                // Frame 8 is 15 bytes: a five-byte block for the primary port at 3 to 7 and the
                // same layout for the secondary port at 8 to 12.
                byte[] GNSSReceiverLoad = new byte[15];
                GNSSReceiverLoad[0] = Convert.ToByte('#');
                GNSSReceiverLoad[1] = 15;  //长度
                GNSSReceiverLoad[2] = 8;   //符?
                // The baud rule is the same as in the serial frame: the enum name without its
                // first two and last two characters must parse as a ushort no greater than 65535.
                if(!bitArrayReplace(ref GNSSReceiverLoad, 3, BitConverter.GetBytes(ushort.Parse(pGNSSR.PrimaryBasicPortPara.BaudRate.ToString().Substring(
                    2, pGNSSR.PrimaryBasicPortPara.BaudRate.ToString().Count() - 4)))))   //一级接口接口传输速率设置
                    return false;
                // The primary port's packed settings byte sits at 5, right after its two baud
                // bytes.
                if (!portBasicSetting(pGNSSR.PrimaryBasicPortPara, ref GNSSReceiverLoad[5]))
                    return false;   //一级接口有效设置标志
                // Only the low byte of the parsed update rate is kept here, whereas the external
                // port frame writes two bytes.
                GNSSReceiverLoad[6] = BitConverter.GetBytes(ushort.Parse(pGNSSR.PrimaryBasicPortPara.Update.ToString().Substring(2)))[0];    //一级接口输出协议更新率
                // Byte 7 is the low byte of the auto-configuration value converted to an int.
                GNSSReceiverLoad[7] = BitConverter.GetBytes(Convert.ToInt32(pGNSSR.PrimaryAutoConfiguration))[0];   //一接接口自动设置标志

                // The secondary block repeats the primary layout five bytes later.
                if (!bitArrayReplace(ref GNSSReceiverLoad, 8, BitConverter.GetBytes(ushort.Parse(pGNSSR.SecondaryBasicPortPara.BaudRate.ToString().Substring(
                    2, pGNSSR.SecondaryBasicPortPara.BaudRate.ToString().Count() - 4)))))   //二级接口接口传输速率设置
                    return false;
                if (!portBasicSetting(pGNSSR.SecondaryBasicPortPara, ref GNSSReceiverLoad[10]))
                    return false;   //二级接口有效设置标志
                GNSSReceiverLoad[11] = BitConverter.GetBytes(ushort.Parse(pGNSSR.SecondaryBasicPortPara.Update.ToString().Substring(2)))[0];    //二级接口输出协议更新率
                GNSSReceiverLoad[12] = BitConverter.GetBytes(Convert.ToInt32(pGNSSR.SecondaryAutoConfiguration))[0];   //二接接口自动设置标志
                // The checksum covers bytes 0 to 12.
                GNSSReceiverLoad[13] = bitArraySum(GNSSReceiverLoad, 0, 12)[0];
                GNSSReceiverLoad[14] = Convert.ToByte('*');
                outputBuffer = GNSSReceiverLoad;
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 将GAMS参数设置转换为bit流+GAMS参数加载地址和校验地址
        /// </summary>
        /// <param name="pGAMS">GAMS参数</param>
        /// <param name="outputBuffer">要输出的转换后字符串的地址</param>
        /// <returns></returns>
        public static bool GAMSParamLoadToBits(ParaGAMS pGAMS, ref byte[] outputBuffer)
        {
            try
            {
                // Frame 9 is 29 bytes: Separate, Threshold, Correction and the baseline X, Y and Z
                // as six four-byte values at offsets 3 to 23.
                byte[] GAMSParamLoad = new byte[29];
                GAMSParamLoad[0] = Convert.ToByte('#');
                GAMSParamLoad[1] = 29;  //长度
                GAMSParamLoad[2] = 9;   //符?
                // One && chain covers all six values, so the first failed write skips the rest.
                if (!(bitArrayReplace(ref GAMSParamLoad, 3, BitConverter.GetBytes(pGAMS.Separate)) &&
                    bitArrayReplace(ref GAMSParamLoad, 7, BitConverter.GetBytes(pGAMS.Threshold)) &&
                    bitArrayReplace(ref GAMSParamLoad, 11, BitConverter.GetBytes(pGAMS.Correction)) &&
                    bitArrayReplace(ref GAMSParamLoad, 15, BitConverter.GetBytes(pGAMS.Baseline.X)) &&
                    bitArrayReplace(ref GAMSParamLoad, 19, BitConverter.GetBytes(pGAMS.Baseline.Y)) &&
                    bitArrayReplace(ref GAMSParamLoad, 23, BitConverter.GetBytes(pGAMS.Baseline.Z))))
                    return false;   //GAMS参数
                GAMSParamLoad[27] = bitArraySum(GAMSParamLoad, 0, 26)[0];
                GAMSParamLoad[28] = Convert.ToByte('*');
                outputBuffer = GAMSParamLoad;
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 将用户精度参数设置转换为bit流+用户精度参数加载地址和校验地址
        /// </summary>
        /// <param name="pua">用户精度参数</param>
        /// <param name="outputBuffer">要输出的转换后字符串的地址</param>
        /// <returns></returns>
        public static bool userAccuracyLoadToBits(ParaUserAccuracy pua, ref byte[] outputBuffer)
        {
            try
            {
                // Frame 10 is 21 bytes: the attitude, heading, position and velocity accuracies as
                // four-byte values at 3, 7, 11 and 15.
                byte[] UserAccuracyLoad = new byte[21];
                UserAccuracyLoad[0] = Convert.ToByte('#');
                UserAccuracyLoad[1] = 21;  //长度
                UserAccuracyLoad[2] = 10;   //符?
                if (!(bitArrayReplace(ref UserAccuracyLoad, 3, BitConverter.GetBytes(pua.AttitudeAccuracy)) &&
                    bitArrayReplace(ref UserAccuracyLoad, 7, BitConverter.GetBytes(pua.HeadingAccuracy)) &&
                    bitArrayReplace(ref UserAccuracyLoad, 11, BitConverter.GetBytes(pua.PositionAccuracy)) &&
                    bitArrayReplace(ref UserAccuracyLoad, 15, BitConverter.GetBytes(pua.VelocityAccuracy))))
                    return false;
                UserAccuracyLoad[19] = bitArraySum(UserAccuracyLoad, 0, 18)[0];
                UserAccuracyLoad[20] = Convert.ToByte('*');
                outputBuffer = UserAccuracyLoad;
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 将以太网按口参数设置转换为bit流+以太网端口参数加载地址和校验地址
        /// </summary>
        /// <param name="pi">以太网端口参数</param>
        /// <param name="outputBuffer">要输出的转换后字符串的地址</param>
        /// <returns></returns>
        public static bool internetAddressLoadToBits(ParaInternet pi, ref byte[] outputBuffer)
        {
            try
            {
                //IP地址(4 byte) + MASK地址 (4 byte) + 校验(1 byte)
                byte[] internetLoad = new byte[13];
                // Frame 11 is 13 bytes: the IP at bytes 3 to 6 and the mask at 7 to 10, each with
                // its octets reversed.
                internetLoad[0] = Convert.ToByte('#');
                internetLoad[1] = 13;
                internetLoad[2] = 11;
                // Both strings must split into at least four dot-separated numbers. Fewer parts
                // make the indexing throw, and the method returns false.
                string[] ipSection = pi.IP.Split('.');
                string[] maskSection = pi.Mask.Split('.');
                // For an address a.b.c.d the frame holds d, c, b, a from byte 3 upward, and the
                // mask follows the same order from byte 7.
                internetLoad[6] = (byte)int.Parse(ipSection[0]);
                internetLoad[5] = (byte)int.Parse(ipSection[1]);
                internetLoad[4] = (byte)int.Parse(ipSection[2]);
                internetLoad[3] = (byte)int.Parse(ipSection[3]);
                internetLoad[10] = (byte)int.Parse(maskSection[0]);
                internetLoad[9] = (byte)int.Parse(maskSection[1]);
                internetLoad[8] = (byte)int.Parse(maskSection[2]);
                internetLoad[7] = (byte)int.Parse(maskSection[3]);
                internetLoad[11] = bitArraySum(internetLoad, 0, 10)[0];
                internetLoad[12] = Convert.ToByte('*');
                outputBuffer = internetLoad;
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 状态转换为bit流
        /// </summary>
        /// <param name="ps">状态</param>
        /// <param name="outputBuffer">状态</param>
        /// <returns></returns>
        public static bool statusLoadToBits(ParaStatus ps, ref byte[] outputBuffer)
        {
            try
            {
                // Frame 13 is 6 bytes with a single payload byte.
                byte[] StatusLoad = new byte[6];
                StatusLoad[0] = Convert.ToByte('#');
                StatusLoad[1] = 6;
                StatusLoad[2] = 13;
                // Only the first byte BitConverter produces for Status is sent.
                StatusLoad[3] = BitConverter.GetBytes(ps.Status)[0];
                StatusLoad[4] = bitArraySum(StatusLoad, 0, 3)[0];
                StatusLoad[5] = Convert.ToByte('*');
                outputBuffer = StatusLoad;
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 将串口基本参数设置转换为bit流
        /// 一个字节利用的8bit中分为三个部分:
        /// 高四位                 :停止位
        /// 中间两位               :数据位
        /// 低两位                 :校验位
        /// </summary>
        /// <param name="input">串口设置参数集合</param>
        /// <param name="outputByte">要输出的转换后字节数据的引用</param>
        /// <returns></returns>
        private static bool portBasicSetting(PortPara input,ref byte outputByte)
        {
            try
            {
                // The settings are packed into one byte as StopBits * 16 + DataBits * 8 + a parity
                // term + InterfaceStandard, using each value's numeric form.
                int temp = 0;
                temp += (int)input.StopBits * 16;
                temp += (int)input.DataBits * 8;
                // Parity 0 adds nothing, 1 adds 2 and 2 adds 4, and any other parity returns
                // false. With StopBits 1, DataBits 1, Parity 2 and InterfaceStandard 1 the byte is
                // 16 + 8 + 4 + 1 = 29.
                switch ((int)input.Parity)
                {
                    case 0: temp = temp;break;
                    case 1: temp += 2; break;
                    case 2: temp += 4; break;
                    default:return false;
                }
                temp += (int)input.InterfaceStandard;
                // byte.Parse throws when the sum passes 255, and the catch below turns that into
                // false.
                outputByte = byte.Parse(temp.ToString());
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 将temp数组的值替换到array数组中的startIndex开始位置
        /// </summary>
        /// <param name="array">要替换的数组</param>
        /// <param name="startIndex">替换起始的数组标记</param>
        /// <param name="temp">替换进入的数组</param>
        public static bool bitArrayReplace(ref byte[] array,int startIndex,byte[] temp)
        {
            try
            {
                // temp is copied byte by byte from startIndex. If it does not fit, the bytes
                // before the array's end are already written when the out-of-range index throws,
                // and the method returns false. A null temp also returns false.
                int length = temp.Length;
                for (int i = 0; i < length; i++)
                {
                    array[i + startIndex] = temp[i];
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 将array数组内索引从start开始到end止的数值部分转换为int类型的8个bit然后相加的操作
        /// </summary>
        /// <param name="array">进行操作的数组</param>
        /// <param name="start">起点的index</param>
        /// <param name="end">终点的index</param>
        /// <returns></returns>
        public static byte[] bitArraySum(byte[] array,int start,int end)
        {
            try
            {
                // Bytes start to end are added inclusively as an int, and the result is returned
                // as that int's four bytes. Callers take element 0, which on a little-endian
                // machine is the sum modulo 256.
                int sum = 0;
                for (int i = start; i <= end; i++)
                    sum += array[i];
                return BitConverter.GetBytes(sum);
            }
            catch
            {
                // A bad index yields null here, so a caller's [0] throws, and that caller's own
                // catch returns false.
                return null;
            }
        }
    }
}

/*
 * Saves the application's whole settings object as a text file, reads it back and builds default
 * settings. The file is split into sections: each writer puts a header in brackets, then one or
 * more lines of tab-separated fields. Enums are stored as integers and bools as text. Lists are
 * stored either as names joined by '+' or as tab-separated integers, and an empty list is written
 * as the word none. The reader walks forward through the sections in the same fixed order, so any
 * change to the layout has to be made in the writers and the reader together. Per-section reset
 * helpers each return a fresh default object, and the combined reset puts them all into a new
 * settings object; a small helper appends timestamped lines to a log file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.DirectX;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace ParamSets
{
   /// <summary>
   /// Has only static methods and no fields, so every call works only on the path and settings
   /// object passed to it.
   /// </summary>
   public class SettingsSave
   {
       #region 保存、复位信息
       /// <summary>
       /// Reads the file at path into a new settings object and hands it back through the ref
       /// parameter, returning false on any exception. The caller's reference is replaced before
       /// parsing starts, so after a false return the caller holds a partly filled object instead
       /// of its earlier one. Each section is found by skipping forward to its header. The reader
       /// never goes back, so a header that comes before the previous one is not found; parsing
       /// then reaches end of stream and fails.
       /// </summary>
       public static bool ReadConfiguration(string path, ref AllSettings SettingsData)
       {
           try
           {
               using (StreamReader sr = new StreamReader(path))
               {
                   SettingsData = new AllSettings();
                   string line;
                   string[] splitLine;

                   #region 读取Configuration
                   // Header lines are compared after Trim, so spaces around a header are allowed.
                   // If the header is missing, this loop reads through the whole stream and each
                   // later ReadLine returns null.
                   while (sr.Peek() >= 0)
                   {
                       line = sr.ReadLine();
                       if (line.Trim() == "[Configuration]")
                           break;
                   }
                   #endregion

                   #region 读取语言
                   while (sr.Peek() >= 0)
                   {
                       line = sr.ReadLine();
                       if (line.Trim() == "[LanguageChoice]")
                           break;
                   }
                   // The language is the line after its header. Only an exact match with the
                   // Chinese enum name selects Chinese. Anything else falls back to EngLish: the
                   // word English from the reset writer, the EngLish name from the saver, or null
                   // at end of stream.
                   line = sr.ReadLine();
                   if (line == LanguageSytle.Chinese.ToString())
                       SettingsData.LanguageChoice = LanguageSytle.Chinese;
                   else
                       SettingsData.LanguageChoice = LanguageSytle.EngLish;
                   #endregion

                   #region 读取串口输出配置数据
                   SettingsData.ListParaSerial = new List<ParaSerial>();
                   while (sr.Peek() >= 0)
                   {
                       line = sr.ReadLine();
                       if (line.Trim() == "[InputOrOutputSettings]")
                           break;
                   }
                   // Exactly five ports are read, each as two lines. If the file has fewer port
                   // lines, a later ReadLine returns null, Trim throws, and the method returns
                   // false.
                   for (int i = 0; i < 5; i++)
                   {
                       ParaSerial ps = new ParaSerial();
                       // Splitting on a run of tabs treats adjacent tabs as one separator, so
                       // "5\t\t0" yields two fields. This first line has seven integers: six port
                       // parameters, then the output style. Each is cast straight to its enum, and
                       // such a cast accepts any integer, so an out-of-range number loads without
                       // error.
                       splitLine = Regex.Split(sr.ReadLine().Trim(), "\t+");
                       ps.BasicPortPara.BaudRate = (BaudRateRange)(int.Parse(splitLine[0]));
                       ps.BasicPortPara.Update = (UpdateRange)(int.Parse(splitLine[1]));
                       ps.BasicPortPara.InterfaceStandard = (InterfaceStandardStyle)(int.Parse(splitLine[2]));
                       ps.BasicPortPara.Parity = (ParityStyle)(int.Parse(splitLine[3]));
                       ps.BasicPortPara.DataBits = (DataBitsStyle)(int.Parse(splitLine[4]));
                       ps.BasicPortPara.StopBits = (StopBitsStyle)(int.Parse(splitLine[5]));
                       ps.Output = (OutputStyle)(int.Parse(splitLine[6]));
                       // The second port line has eight fields: three sign senses, the talker, the
                       // sensor, the NMEA list, the binary list, and the input style at index 7.
                       splitLine = Regex.Split(sr.ReadLine().Trim(), "\t+");
                       ps.RollOutputSign = (RollPositiveSense)(int.Parse(splitLine[0]));
                       ps.PitchOutputSign = (PitchPositiveSense)(int.Parse(splitLine[1]));
                       ps.HeaveOutputSign = (HeavePositiveSense)(int.Parse(splitLine[2]));
                       ps.TalkerID = (TalkerIDStyle)(int.Parse(splitLine[3]));
                       ps.OutputSensor = (OutputSensorStyle)(int.Parse(splitLine[4]));
                       // The general format list is created empty; only the NMEA and binary lists
                       // are filled from the file.
                       ps.ListOutputFormat = new List<OutputFormat>();
                       ps.ListNMEAOutputFormat = new List<OutputFormat>();
                       // A list field is either none or enum names joined by '+'. For example
                       // "GGA" gives one entry, and two names joined by '+' give two. Enum.Parse
                       // throws on a name that is not an OutputFormat member, which makes the
                       // whole read return false.
                       if (splitLine[5] != "none") //NMEA多个信息
                       {
                           string[] strs = splitLine[5].Split('+');
                           for (int j = 0; j < strs.Length; j++)
                               ps.ListNMEAOutputFormat.Add((OutputFormat)(Enum.Parse(typeof(OutputFormat), strs[j])));
                       }
                       ps.ListBinOutputFormat = new List<OutputFormat>();
                       if (splitLine[6] != "none") //Bin多个信息
                       {
                           string[] strs = splitLine[6].Split('+');
                           for (int j = 0; j < strs.Length; j++)
                               ps.ListBinOutputFormat.Add((OutputFormat)(Enum.Parse(typeof(OutputFormat), strs[j])));
                       }
                       // Index 7 only works if each list field takes exactly one slot. An empty
                       // list must therefore be written as none: an empty string between two tabs
                       // would merge into one separator and move every later field down by one.
                       ps.Input = (InputStyle)(int.Parse(splitLine[7]));

                       SettingsData.ListParaSerial.Add(ps);
                   }
                   #endregion

                   #region 读取升沉滤波器配置数据
                   while (sr.Peek() >= 0)
                   {
                       line = sr.ReadLine();
                       if (line.Trim() == "[HeaveFilterSettings]")
                           break;
                   }
                   SettingsData.HeaveFilterSettings = new ParaHeaveFilter();
                   // Six floats: longitudinal band and damping, transverse band and damping, heave
                   // band and damping. float.Parse uses the current culture, as the writers do
                   // when they format floats, so the decimal separator in the file must match the
                   // culture of the reading machine.
                   splitLine = Regex.Split(sr.ReadLine().Trim(), "\t+");
                   SettingsData.HeaveFilterSettings.LonBand = float.Parse(splitLine[0]);
                   SettingsData.HeaveFilterSettings.LonDamp = float.Parse(splitLine[1]);
                   SettingsData.HeaveFilterSettings.TranBand = float.Parse(splitLine[2]);
                   SettingsData.HeaveFilterSettings.TranDamp = float.Parse(splitLine[3]);
                   SettingsData.HeaveFilterSettings.HeaveBand = float.Parse(splitLine[4]);
                   SettingsData.HeaveFilterSettings.HeaveDamp = float.Parse(splitLine[5]);
                   #endregion
                 
                   #region 读取常规信息配置数据
                   while (sr.Peek() >= 0)
                   {
                       line = sr.ReadLine();
                       if (line.Trim() == "[GeneralSettings]")
                           break;
                   }
                   // Eight fields: day, month, year and seconds since midnight as integers, then
                   // latitude, longitude, altitude and heading as doubles.
                   splitLine = Regex.Split(sr.ReadLine().Trim(), "\t+");
                   SettingsData.GeneralSettings = new ParaGeneralData();
                   SettingsData.GeneralSettings.day = int.Parse(splitLine[0]);
                   SettingsData.GeneralSettings.month = int.Parse(splitLine[1]);
                   SettingsData.GeneralSettings.year = int.Parse(splitLine[2]);
                   SettingsData.GeneralSettings.runTime = int.Parse(splitLine[3]);
                   SettingsData.GeneralSettings.latitude = double.Parse(splitLine[4]);
                   SettingsData.GeneralSettings.longitude = double.Parse(splitLine[5]);
                   SettingsData.GeneralSettings.altitude = double.Parse(splitLine[6]);
                   SettingsData.GeneralSettings.heading = double.Parse(splitLine[7]);
                   #endregion

                   #region 读取杆臂校正配置数据
                   while (sr.Peek() >= 0)
                   {
                       line = sr.ReadLine();
                       if (line.Trim() == "[LeverArmsSettings]")
                           break;
                   }
                   // Fifteen floats make five X, Y, Z triples in a row. Extra fields past index 14
                   // are ignored; too few fields cause an index error, which becomes a false
                   // return.
                   splitLine = Regex.Split(sr.ReadLine().Trim(), "\t+");
                   SettingsData.LeverArmsSettings = new ParaLeverArms();
                   SettingsData.LeverArmsSettings.RefIMUVector = new Vector3(float.Parse(splitLine[0]), float.Parse(splitLine[1]), float.Parse(splitLine[2]));
                   SettingsData.LeverArmsSettings.RefIMUFrame = new Vector3(float.Parse(splitLine[3]), float.Parse(splitLine[4]), float.Parse(splitLine[5]));
                   SettingsData.LeverArmsSettings.RefGPS1 = new Vector3(float.Parse(splitLine[6]), float.Parse(splitLine[7]), float.Parse(splitLine[8]));
                   SettingsData.LeverArmsSettings.RefGPS2 = new Vector3(float.Parse(splitLine[9]), float.Parse(splitLine[10]), float.Parse(splitLine[11]));
                   SettingsData.LeverArmsSettings.RefCenter = new Vector3(float.Parse(splitLine[12]), float.Parse(splitLine[13]), float.Parse(splitLine[14]));
                   #endregion

                   #region 读取传感器安装配置数据
                   while (sr.Peek() >= 0)
                   {
                       line = sr.ReadLine();
                       if (line.Trim() == "[SensorSettings]")
                           break;
                   }
                   // Eighteen floats make six X, Y, Z triples, in the same order the saver writes
                   // them.
                   splitLine = Regex.Split(sr.ReadLine().Trim(), "\t+");
                   SettingsData.SensorSettings = new ParaSensorMounting();
                   SettingsData.SensorSettings.RefAux1 = new Vector3(float.Parse(splitLine[0]), float.Parse(splitLine[1]), float.Parse(splitLine[2]));
                   SettingsData.SensorSettings.RefAux2 = new Vector3(float.Parse(splitLine[3]), float.Parse(splitLine[4]), float.Parse(splitLine[5]));
                   SettingsData.SensorSettings.RefSensor1Vector = new Vector3(float.Parse(splitLine[6]), float.Parse(splitLine[7]), float.Parse(splitLine[8]));
                   SettingsData.SensorSettings.RefSensor1Frame = new Vector3(float.Parse(splitLine[9]), float.Parse(splitLine[10]), float.Parse(splitLine[11]));
                   SettingsData.SensorSettings.RefSensor2Vector = new Vector3(float.Parse(splitLine[12]), float.Parse(splitLine[13]), float.Parse(splitLine[14]));
                   SettingsData.SensorSettings.RefSensor2Frame = new Vector3(float.Parse(splitLine[15]), float.Parse(splitLine[16]), float.Parse(splitLine[17]));
                   #endregion

                   #region 读取时间和自动对准配置数据
                   while (sr.Peek() >= 0)
                   {
                       line = sr.ReadLine();
                       if (line.Trim() == "[TimeTagsSettings]")
                           break;
                   }
                   // Two time-tag integers, then two bools. bool.Parse ignores case, so both the
                   // reset file's "true" and the saver's "True" load.
                   splitLine = Regex.Split(sr.ReadLine().Trim(), "\t+");
                   SettingsData.TimeAndAutoStartSettings = new ParaTimeTags();
                   SettingsData.TimeAndAutoStartSettings.TimeTag1 = (TimeTagStyle)(int.Parse(splitLine[0]));
                   SettingsData.TimeAndAutoStartSettings.TimeTag2 = (TimeTagStyle)(int.Parse(splitLine[1]));
                   SettingsData.TimeAndAutoStartSettings.EnableAutoStart = bool.Parse(splitLine[2]);
                   SettingsData.TimeAndAutoStartSettings.MotionSD = bool.Parse(splitLine[3]);
                   #endregion

                   #region 读取GNSS Receiver选项
                   while (sr.Peek() >= 0)
                   {
                       line = sr.ReadLine();
                       if (line.Trim() == "[GNSSReceiverSettings]")
                           break;
                   }
                   // The primary receiver line and then the secondary line, read one after the
                   // other with no header between them. Each has six port integers and an
                   // auto-configuration bool at index 6.
                   splitLine = Regex.Split(sr.ReadLine().Trim(), "\t+");
                   SettingsData.GNSSReceiverSettings = new ParaGNSSReceiver();
                   SettingsData.GNSSReceiverSettings.PrimaryBasicPortPara.BaudRate = (BaudRateRange)(int.Parse(splitLine[0]));
                   SettingsData.GNSSReceiverSettings.PrimaryBasicPortPara.Update = (UpdateRange)(int.Parse(splitLine[1]));
                   SettingsData.GNSSReceiverSettings.PrimaryBasicPortPara.InterfaceStandard = (InterfaceStandardStyle)(int.Parse(splitLine[2]));
                   SettingsData.GNSSReceiverSettings.PrimaryBasicPortPara.Parity = (ParityStyle)(int.Parse(splitLine[3]));
                   SettingsData.GNSSReceiverSettings.PrimaryBasicPortPara.DataBits = (DataBitsStyle)(int.Parse(splitLine[4]));
                   SettingsData.GNSSReceiverSettings.PrimaryBasicPortPara.StopBits = (StopBitsStyle)(int.Parse(splitLine[5]));
                   SettingsData.GNSSReceiverSettings.PrimaryAutoConfiguration = bool.Parse(splitLine[6]);
                   splitLine = Regex.Split(sr.ReadLine().Trim(), "\t+");
                   SettingsData.GNSSReceiverSettings.SecondaryBasicPortPara.BaudRate = (BaudRateRange)(int.Parse(splitLine[0]));
                   SettingsData.GNSSReceiverSettings.SecondaryBasicPortPara.Update = (UpdateRange)(int.Parse(splitLine[1]));
                   SettingsData.GNSSReceiverSettings.SecondaryBasicPortPara.InterfaceStandard = (InterfaceStandardStyle)(int.Parse(splitLine[2]));
                   SettingsData.GNSSReceiverSettings.SecondaryBasicPortPara.Parity = (ParityStyle)(int.Parse(splitLine[3]));
                   SettingsData.GNSSReceiverSettings.SecondaryBasicPortPara.DataBits = (DataBitsStyle)(int.Parse(splitLine[4]));
                   SettingsData.GNSSReceiverSettings.SecondaryBasicPortPara.StopBits = (StopBitsStyle)(int.Parse(splitLine[5]));
                   SettingsData.GNSSReceiverSettings.SecondaryAutoConfiguration = bool.Parse(splitLine[6]);
                   #endregion

                   #region 读取GAMS安装校正选项
                   while (sr.Peek() >= 0)
                   {
                       line = sr.ReadLine();
                       if (line.Trim() == "[GAMSInstallationSettings]")
                           break;
                   }
                   // Three floats, then the baseline as an X, Y, Z triple at indexes 3 to 5.
                   splitLine = Regex.Split(sr.ReadLine().Trim(), "\t+");
                   SettingsData.GAMSSettings = new ParaGAMS();
                   SettingsData.GAMSSettings.Separate = float.Parse(splitLine[0]);
                   SettingsData.GAMSSettings.Threshold = float.Parse(splitLine[1]);
                   SettingsData.GAMSSettings.Correction = float.Parse(splitLine[2]);
                   SettingsData.GAMSSettings.Baseline = new Vector3(float.Parse(splitLine[3]), float.Parse(splitLine[4]), float.Parse(splitLine[5]));
                   #endregion

                   #region 读取用户精度设置选项
                   while (sr.Peek() >= 0)
                   {
                       line = sr.ReadLine();
                       if (line.Trim() == "[UserAccuracySettings]")
                           break;
                   }
                   // Four floats, in the saver's order: attitude, heading, position and velocity
                   // accuracy.
                   splitLine = Regex.Split(sr.ReadLine().Trim(), "\t+");
                   SettingsData.UserAccuracySettings = new ParaUserAccuracy();
                   SettingsData.UserAccuracySettings.AttitudeAccuracy = float.Parse(splitLine[0]);
                   SettingsData.UserAccuracySettings.HeadingAccuracy = float.Parse(splitLine[1]);
                   SettingsData.UserAccuracySettings.PositionAccuracy = float.Parse(splitLine[2]);
                   SettingsData.UserAccuracySettings.VelocityAccuracy = float.Parse(splitLine[3]);
                   #endregion

                   #region 读取Internet选项
                   while (sr.Peek() >= 0)
                   {
                       line = sr.ReadLine();
                       if (line.Trim() == "[InternetSettings]")
                           break;
                   }
                   // Address and mask are kept as raw strings; nothing here checks their format.
                   splitLine = Regex.Split(sr.ReadLine().Trim(), "\t+");
                   SettingsData.InternetSettings = new ParaInternet();
                   SettingsData.InternetSettings.IP = splitLine[0];
                   SettingsData.InternetSettings.Mask = splitLine[1];

                   // A second, separate object gets the same two strings, so right after loading
                   // both internet settings hold equal values without being the same instance.
                   SettingsData.InternetSettingsOld = new ParaInternet();
                   SettingsData.InternetSettingsOld.IP = splitLine[0];
                   SettingsData.InternetSettingsOld.Mask = splitLine[1];
                   #endregion

                   #region 读取LogAndView 选项
                   while (sr.Peek() >= 0)
                   {
                       line = sr.ReadLine();
                       if (line.Trim().Trim() == "[LogAndView]")
                           break;
                   }
                   SettingsData.LogAndViewSettings = new LogAndView();
                   SettingsData.LogAndViewSettings.DataLogSettings = new ParaDataLog();
                   // This section has six lines: the USB, Ethernet and extra-port selection lists,
                   // one line of log parameters, and one line of plot options.
                   splitLine = Regex.Split(sr.ReadLine().Trim(), "\t+");
                   SettingsData.LogAndViewSettings.DataLogSettings.ListUSBDataSelection = new List<DataSelection>();
                   // Each selection line is either none or tab-separated integers. The saver puts
                   // a tab before every value, giving "\t1\t2" for values 1 and 2. Trim removes
                   // that leading tab before the split, leaving fields "1" and "2". Without the
                   // Trim, the first field would be empty and int.Parse would throw.
                   if (splitLine[0] != "none")
                       foreach (string str in splitLine)
                           SettingsData.LogAndViewSettings.DataLogSettings.ListUSBDataSelection.Add((DataSelection)(int.Parse(str)));
                   splitLine = Regex.Split(sr.ReadLine().Trim(), "\t+");
                   SettingsData.LogAndViewSettings.DataLogSettings.ListEthernetDataSelection = new List<DataSelection>();
                   if (splitLine[0] != "none")
                       foreach (string str in splitLine)
                           SettingsData.LogAndViewSettings.DataLogSettings.ListEthernetDataSelection.Add((DataSelection)(int.Parse(str)));
                   splitLine = Regex.Split(sr.ReadLine().Trim(), "\t+");
                   SettingsData.LogAndViewSettings.DataLogSettings.ListExtraPortDataSelection = new List<DataSelection>();
                   if (splitLine[0] != "none")
                       foreach (string str in splitLine)
                           SettingsData.LogAndViewSettings.DataLogSettings.ListExtraPortDataSelection.Add((DataSelection)(int.Parse(str)));

                   // Eleven fields: two save paths, three size and rate pairs, the network type,
                   // the extra port and the local address. Both paths are taken as they are, so a
                   // path containing a tab would split and move every later field.
                   splitLine = Regex.Split(sr.ReadLine().Trim(), "\t+");
                   SettingsData.LogAndViewSettings.DataLogSettings.USBSavePath = splitLine[0];
                   SettingsData.LogAndViewSettings.DataLogSettings.EthernetSavePath = splitLine[1];
                   SettingsData.LogAndViewSettings.DataLogSettings.USBDataSizeSetting = (DataSize)(int.Parse(splitLine[2]));
                   SettingsData.LogAndViewSettings.DataLogSettings.USBOutputRate = (UpdateRange)(int.Parse(splitLine[3]));
                   SettingsData.LogAndViewSettings.DataLogSettings.EthernetDataSizeSetting = (DataSize)(int.Parse(splitLine[4]));
                   SettingsData.LogAndViewSettings.DataLogSettings.EthernetOutputRate = (UpdateRange)(int.Parse(splitLine[5]));
                   SettingsData.LogAndViewSettings.DataLogSettings.ExtraPortDataSizeSetting = (DataSize)(int.Parse(splitLine[6]));
                   SettingsData.LogAndViewSettings.DataLogSettings.ExtraPortOutputRate = (UpdateRange)(int.Parse(splitLine[7]));

                   SettingsData.LogAndViewSettings.DataLogSettings.EthernetType = (NetworkType)(int.Parse(splitLine[8]));
                   // ushort.Parse rejects values outside 0 to 65535, which fails the whole read.
                   SettingsData.LogAndViewSettings.DataLogSettings.ExtraPort = ushort.Parse(splitLine[9]);
                   SettingsData.LogAndViewSettings.DataLogSettings.LocalIPAddress = splitLine[10];

                   SettingsData.LogAndViewSettings.PositionPlotSettings = new ParaPositionPlot();
                   // Three bools, then an integer plot range.
                   splitLine = Regex.Split(sr.ReadLine().Trim(), "\t+");
                   SettingsData.LogAndViewSettings.PositionPlotSettings.CurrentPositionCenter = bool.Parse(splitLine[0]);
                   SettingsData.LogAndViewSettings.PositionPlotSettings.ShowNumber = bool.Parse(splitLine[1]);
                   SettingsData.LogAndViewSettings.PositionPlotSettings.ShowEntirePlot = bool.Parse(splitLine[2]);
                   SettingsData.LogAndViewSettings.PositionPlotSettings.Range = int.Parse(splitLine[3]);

                   #endregion
                   #region 读取ppsOut 选项
                   while (sr.Peek() >= 0)
                   {
                       line = sr.ReadLine();
                       if (line.Trim().Trim() == "[PPSOut]")                           
                           break;
                   }
                   SettingsData.PPSSettings = new ParaPPS();
                   // Polarity as an integer, then the pulse width; this is the last section read.
                   splitLine = Regex.Split(sr.ReadLine().Trim(), "\t+");
                   SettingsData.PPSSettings.polarity = (PPSPolarity)(int.Parse(splitLine[0]));
                   SettingsData.PPSSettings.pulseWidth = int.Parse(splitLine[1]);
                   #endregion


               }
               // Reached only if every section parsed. The using block has already disposed the
               // reader at this point.
               return true;
           }
           catch (Exception)
           {
               // Every exception, from a missing file to a malformed field, is swallowed and shows
               // up only as false.
               return false;
           }
       }

       /// <summary>
       /// Overwrites the file at path with fixed default text, then resets the in-memory settings
       /// through ResetAllSettings. The text follows the exact section order and field counts that
       /// ReadConfiguration expects. If writing throws, the reset is skipped and SettingsData keeps
       /// its old reference.
       /// </summary>
       public static bool ResetConfigureFile(string path, ref AllSettings SettingsData)
       {
           try
           {
               using (StreamWriter sw = new StreamWriter(path))
               {
                   sw.WriteLine("[Configuration]");
                   sw.WriteLine("[LanguageChoice]");
                   sw.WriteLine("English");
                   sw.WriteLine("[InputOrOutputSettings]");
                   // Five ports, each written as the two lines the reader expects. The first has
                   // seven integer fields; the second has eight fields, with GGA as the single
                   // NMEA entry and Tss1 as the single binary entry.
                   for (int i = 0; i < 5; i++)
                   {
                       sw.WriteLine("5\t0\t0\t0\t0\t0\t0");
                       sw.WriteLine("0\t0\t0\t0\t0\tGGA\tTss1\t0");
                   }
                   sw.WriteLine("[HeaveFilterSettings]");
                   // Concatenating floats formats them in the current culture, which matches the
                   // reader's float.Parse.
                   sw.WriteLine(20.0f + "\t" + 0.707f + "\t" + 20.0f + "\t" + 0.707f  + "\t" + 20.0f + "\t" + 0.707f);
                   sw.WriteLine("[GeneralSettings]");
                   // Writes today's date and the current time as seconds since midnight. For
                   // example, 13:05:20 gives 13*3600 + 5*60 + 20 = 47120. The four trailing zeros
                   // are latitude, longitude, altitude and heading.
                   sw.WriteLine(DateTime.Now.Day + "\t" + DateTime.Now.Month + "\t" + DateTime.Now.Year + "\t" +
                       ((DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second).ToString()) + "\t0\t0\t0\t0");
                   sw.WriteLine("[LeverArmsSettings]");
                   // Fifteen zeros, one for each component of the five lever-arm triples.
                   sw.WriteLine("0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0");
                   sw.WriteLine("[SensorSettings]");
                   // Eighteen zeros, one for each component of the six sensor-mounting triples.
                   sw.WriteLine("0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0");
                   sw.WriteLine("[TimeTagsSettings]");
                   // Two time-tag integers, then lowercase bools, which bool.Parse accepts.
                   sw.WriteLine("1\t0\ttrue\ttrue");
                   sw.WriteLine("[GNSSReceiverSettings]");
                   sw.WriteLine("5\t0\t0\t0\t0\t0\tfalse");
                   sw.WriteLine("5\t0\t0\t0\t0\t0\tfalse");
                   sw.WriteLine("[GAMSInstallationSettings]");
                   sw.WriteLine("0\t0\t0\t0\t0\t0");
                   sw.WriteLine("[UserAccuracySettings]");
                   // Written in the current culture, as the reader parses it.
                   sw.WriteLine(0.05f + "\t" + 0.05f + "\t" + 2 + "\t" + 0.5f);
                   sw.WriteLine("[InternetSettings]");
                   sw.WriteLine("192.168.56.101" + "\t255.255.255.0");
                   sw.WriteLine("[LogAndView]");
                   // Three identical selection lines, one each for USB, Ethernet and the extra
                   // port. Each hex literal is an int, so concatenation writes it in decimal, and
                   // the reader turns it back with int.Parse and a cast to a selection value.
                   sw.WriteLine(0x9001 + "\x09" + 0x9002 + "\x09" + 0x9063 + "\x09" + 0x9066 + "\x09" + 0x9067+ "\x09" + 0x9068
                       + "\x09" + 0x9069
                       + "\x09" + 0x6f + "\x09" + 0x7 + "\x09" + 0x3 + "\x09" + 0x14 + "\x09" + 0xa);
                   sw.WriteLine(0x9001 + "\x09" + 0x9002 + "\x09" + 0x9063 + "\x09" + 0x9066 + "\x09" + 0x9067 + "\x09" + 0x9068
                       + "\x09" + 0x9069
                       + "\x09" + 0x6f + "\x09" + 0x7 + "\x09" + 0x3 + "\x09" + 0x14 + "\x09" + 0xa);
                   sw.WriteLine(0x9001 + "\x09" + 0x9002 + "\x09" + 0x9063+ "\x09" + 0x9066 + "\x09" + 0x9067 + "\x09" + 0x9068
                       + "\x09" + 0x9069
                       + "\x09" + 0x6f + "\x09" + 0x7 + "\x09" + 0x3+ "\x09" + 0x14 + "\x09" + 0xa);
                   // The eleven log fields. USB path "Default", the start-up folder as the
                   // Ethernet path, port 5604 and the local address match the values
                   // ResetLogAndView assigns.
                   sw.WriteLine("Default"+ "\x09"+ Application.StartupPath+ "\x09"+1+"\x09"+0+"\x09"+1+"\x09"+0+ "\x09"+1+"\x09"+0+"\x09"+2+"\x09"+5604+"\x09"+"0.0.0.0");
                   // Plot options: three bools and a range of 2, matching the values
                   // ResetLogAndView uses.
                   sw.WriteLine("false"+ "\x09" +"true"+ "\x09" +"false"+ "\x09" +2);
                   sw.WriteLine("[PPSOut]");
                   sw.WriteLine("1"+ "\x09"+"1");



               }

               // Runs only after the using block has fully written and closed the file, so the
               // in-memory defaults are applied only when the file write succeeded.
               ResetAllSettings(ref SettingsData);

               return true;
           }
           catch
           {
               return false;
           }

       }

       /// <summary>
       /// Builds one default port as a template and returns a list of five made from it. NMEA
       /// format GGA and binary format Tss1 are the only list entries.
       /// </summary>
       public static List<ParaSerial> ResetSerialSettigs()
       {
           List<ParaSerial> result = new List<ParaSerial>();

           ParaSerial ps = new ParaSerial();

           ps.BasicPortPara.BaudRate = BaudRateRange.BR115200;
           ps.BasicPortPara.Update = UpdateRange.HZ1;
           ps.BasicPortPara.InterfaceStandard = InterfaceStandardStyle.Rs232;
           ps.BasicPortPara.Parity = ParityStyle.NoneParity;
           ps.BasicPortPara.DataBits = DataBitsStyle.EightBits;
           ps.BasicPortPara.StopBits = StopBitsStyle.OneBit;
           ps.Output = OutputStyle.None;
           ps.RollOutputSign = RollPositiveSense.PortUp;
           ps.PitchOutputSign = PitchPositiveSense.BowUp;
           ps.HeaveOutputSign = HeavePositiveSense.HeaveUp;
           ps.TalkerID = TalkerIDStyle.GP;
           ps.OutputSensor = OutputSensorStyle.Sensor1;
           ps.ListOutputFormat = new List<OutputFormat>();
           ps.ListNMEAOutputFormat = new List<OutputFormat>();
           // Enum.Parse by name decodes the entry the same way the reader decodes list entries,
           // and it throws if the name is not an OutputFormat member.
           ps.ListNMEAOutputFormat.Add((OutputFormat)(Enum.Parse(typeof(OutputFormat), "GGA")));
           ps.ListBinOutputFormat = new List<OutputFormat>();
           ps.ListBinOutputFormat.Add((OutputFormat)(Enum.Parse(typeof(OutputFormat), "Tss1")));
           ps.Input = InputStyle.None;

           // Each entry is a Clone, not the template itself. Adding the same reference five times
           // would make every port one object, so changing one port would change all of them.
           for (int i = 0; i < 5; i++)
               result.Add(ps.Clone() as ParaSerial);
           return result;
       }
       public static ParaHeaveFilter ResetHeaveFilterSettings()
       {
           ParaHeaveFilter result = new ParaHeaveFilter();
           // Each of the three axes gets a band of 20 and a damping of 0.707.
           result.HeaveBand = 20.0f;
           result.HeaveDamp = 0.7070f;
           result.LonBand = 20.0f;
           result.LonDamp = 0.7070f;
           result.TranBand = 20.0f;
           result.TranDamp = 0.7070f;
           return result;
       }
       /// <summary>
       /// DateTime.Now is read once, so the date and the seconds-since-midnight come from the same
       /// moment. For example, 08:00:30 gives 8*3600 + 30 = 28830.
       /// </summary>
       public static ParaGeneralData ResetGeneralSettings()
       {
           ParaGeneralData result = new ParaGeneralData();
           DateTime dateTime = DateTime.Now;
           result.day = dateTime.Day;
           result.month = dateTime.Month;
           result.year = dateTime.Year;
           result.runTime = dateTime.Hour * 3600 + dateTime.Minute * 60 + dateTime.Second;
           result.latitude = 0;
           result.longitude = 0;
           result.altitude = 0;
           result.heading = 0;
           return result;
       }
       public static ParaLeverArms ResetLeverArmsSettings()
       {
           ParaLeverArms result = new ParaLeverArms();
           // Every lever-arm triple starts at the origin.
           result.RefIMUVector = new Vector3(0.0f, 0.0f, 0.0f);
           result.RefIMUFrame = new Vector3(0.0f, 0.0f, 0.0f);
           result.RefGPS1 = (new Vector3(0.0f, 0.0f, 0.0f));
           result.RefGPS2 = (new Vector3(0.0f, 0.0f, 0.0f));
           result.RefCenter = (new Vector3(0.0f, 0.0f, 0.0f));

           return result;
       }
       public static ParaSensorMounting ResetSensorSettings()
       {
           ParaSensorMounting result = new ParaSensorMounting();
           // Every sensor-mounting triple starts at the origin.
           result.RefAux1 = new Vector3(0.0f, 0.0f, 0.0f);
           result.RefAux2 = new Vector3(0.0f, 0.0f, 0.0f);
           result.RefSensor1Vector = new Vector3(0.0f, 0.0f, 0.0f);
           result.RefSensor1Frame = new Vector3(0.0f, 0.0f, 0.0f);
           result.RefSensor2Vector = new Vector3(0.0f, 0.0f, 0.0f);
           result.RefSensor2Frame = new Vector3(0.0f, 0.0f, 0.0f);
           return result;
       }
       public static ParaTimeTags ResetTimeTagsSettings()
       {
           ParaTimeTags result = new ParaTimeTags();
           result.EnableAutoStart = true;
           result.MotionSD = true;
           result.TimeTag1 = TimeTagStyle.GPSTime;
           result.TimeTag2 = TimeTagStyle.POSTime;
           return result;
       }
       public static ParaGNSSReceiver ResetGNSSReceiverSettings()
       {
           ParaGNSSReceiver result = new ParaGNSSReceiver();
           // Both receiver ports get the same baud rate, update rate, parity, data bits and
           // interface, with auto-configuration turned off.
           result.PrimaryAutoConfiguration = false;
           result.PrimaryBasicPortPara.BaudRate = BaudRateRange.BR115200;
           result.PrimaryBasicPortPara.Update = UpdateRange.HZ1;
           result.PrimaryBasicPortPara.Parity = ParityStyle.NoneParity;
           result.PrimaryBasicPortPara.DataBits = DataBitsStyle.EightBits;
           result.PrimaryBasicPortPara.InterfaceStandard = InterfaceStandardStyle.Rs232;
           result.SecondaryAutoConfiguration = false;
           result.SecondaryBasicPortPara.BaudRate = BaudRateRange.BR115200;
           result.SecondaryBasicPortPara.Update = UpdateRange.HZ1;
           result.SecondaryBasicPortPara.Parity = ParityStyle.NoneParity;
           result.SecondaryBasicPortPara.DataBits = DataBitsStyle.EightBits;
           result.SecondaryBasicPortPara.InterfaceStandard = InterfaceStandardStyle.Rs232;
           return result;
       }
       public static ParaGAMS ResetGAMSSettings()
       {
           ParaGAMS result = new ParaGAMS();
           result.Separate = 0.0f;
           result.Threshold = 0.0f;
           result.Correction = 0.0f;
           result.Baseline = new Vector3(0.0f, 0.0f, 0.0f);
           return result;
       }
       public static ParaUserAccuracy ResetUserAccuracySettings()
       {
           ParaUserAccuracy result = new ParaUserAccuracy();
           result.AttitudeAccuracy = 0.05f;
           result.HeadingAccuracy = 0.05f;
           result.PositionAccuracy = 2.0f;
           result.VelocityAccuracy = 0.5f;
           return result;
       }
       public static ParaInternet ResetInternetSettings()
       {
           // ResetAllSettings calls this twice, so the current and old internet settings are
           // separate objects with equal values.
           ParaInternet result = new ParaInternet();
           result.IP = "192.168.56.101";
           result.Mask = "255.255.255.0";
           return result;
       }
       public static LogAndView ResetLogAndView()
       {
           LogAndView result = new LogAndView();
           result.DataLogSettings = new ParaDataLog();
           // All three destinations get the same twelve selections in the same order, each in its
           // own list, so editing one list leaves the others unchanged.
           result.DataLogSettings.ListUSBDataSelection = new List<DataSelection>(){DataSelection.IMUData,
                       DataSelection.GPSData,
                       DataSelection.VersitionAndStatistic,
                       DataSelection.Sensor1NavigationSolution,
                       DataSelection.Sensor2NavigationSolution,
                       DataSelection.Sensor1NavigationPerformance,
                       DataSelection.Sensor2NavigationPerformance,
                       DataSelection.HeaveData ,
                       DataSelection.PPSData,
                       DataSelection.PrimaryGNSSData,
                       DataSelection.IinSolutionStatus,
                       DataSelection.GeneralStatusAndFaultDetectior};
           result.DataLogSettings.ListEthernetDataSelection = new List<DataSelection>(){DataSelection.IMUData,
                       DataSelection.GPSData,
                       DataSelection.VersitionAndStatistic,
                       DataSelection.Sensor1NavigationSolution,
                       DataSelection.Sensor2NavigationSolution,
                       DataSelection.Sensor1NavigationPerformance,
                       DataSelection.Sensor2NavigationPerformance,
                       DataSelection.HeaveData ,
                       DataSelection.PPSData,
                       DataSelection.PrimaryGNSSData,
                       DataSelection.IinSolutionStatus,
                       DataSelection.GeneralStatusAndFaultDetectior};
           result.DataLogSettings.ListExtraPortDataSelection = new List<DataSelection>(){DataSelection.IMUData,
                       DataSelection.GPSData,
                       DataSelection.VersitionAndStatistic,
                       DataSelection.Sensor1NavigationSolution,
                       DataSelection.Sensor2NavigationSolution,
                       DataSelection.Sensor1NavigationPerformance,
                       DataSelection.Sensor2NavigationPerformance,
                       DataSelection.HeaveData,
                       DataSelection.PPSData,
                       DataSelection.PrimaryGNSSData,
                       DataSelection.IinSolutionStatus,
                       DataSelection.GeneralStatusAndFaultDetectior};
           result.DataLogSettings.USBSavePath = "Default";
           // Ethernet logs default to the application's start-up folder, the same path the reset
           // file writes.
           result.DataLogSettings.EthernetSavePath = System.Windows.Forms.Application.StartupPath;
           result.DataLogSettings.USBDataSizeSetting = DataSize.MaxSizeAt64;
           result.DataLogSettings.USBOutputRate = UpdateRange.HZ1;
           result.DataLogSettings.EthernetDataSizeSetting = DataSize.MaxSizeAt64;
           result.DataLogSettings.EthernetOutputRate = UpdateRange.HZ1;
           result.DataLogSettings.ExtraPortDataSizeSetting = DataSize.MaxSizeAt64;
           result.DataLogSettings.ExtraPortOutputRate = UpdateRange.HZ1;
           result.DataLogSettings.EthernetType = NetworkType.UdpBroadcast;
           result.DataLogSettings.ExtraPort = 5604;
           result.DataLogSettings.LocalIPAddress = "0.0.0.0";
           result.PositionPlotSettings = new ParaPositionPlot();
           result.PositionPlotSettings.CurrentPositionCenter = false;
           result.PositionPlotSettings.ShowNumber = true;
           result.PositionPlotSettings.ShowEntirePlot = false;
           result.PositionPlotSettings.Range = 2;
           return result;
       }

       public static ParaPPS ResetParaPPS()
          
       {
           ParaPPS result =new ParaPPS();
           result.polarity = PPSPolarity.POSITIVE;
           result.pulseWidth = 1;
           return result;
       }
       public static void ResetAllSettings(ref AllSettings SettingsData)
       {
           // Replaces the caller's reference with a new settings object and fills every section
           // from its reset helper; no file is touched. The current and old internet settings come
           // from two separate calls, so they start equal but are independent objects.
           SettingsData = new AllSettings();
           SettingsData.LanguageChoice = LanguageSytle.EngLish;
           SettingsData.ListParaSerial = ResetSerialSettigs();
           SettingsData.HeaveFilterSettings = ResetHeaveFilterSettings();
           SettingsData.GeneralSettings = ResetGeneralSettings();
           SettingsData.LeverArmsSettings = ResetLeverArmsSettings();
           SettingsData.SensorSettings = ResetSensorSettings();
           SettingsData.TimeAndAutoStartSettings = ResetTimeTagsSettings();
           SettingsData.GNSSReceiverSettings = ResetGNSSReceiverSettings();
           SettingsData.GAMSSettings = ResetGAMSSettings();
           SettingsData.UserAccuracySettings = ResetUserAccuracySettings();
           SettingsData.InternetSettings = ResetInternetSettings();
           SettingsData.InternetSettingsOld = ResetInternetSettings();
           SettingsData.LogAndViewSettings = ResetLogAndView();
           SettingsData.PPSSettings = ResetParaPPS();
       }

       /// <summary>
       /// Writes every section in the order ReadConfiguration reads them, so a file saved here
       /// loads back field for field. Enums are written as integers through casts and output-format
       /// lists by name; floats and doubles use the current culture. StreamWriter truncates the
       /// file on opening. Any exception during writing, including a null section object, returns
       /// false and may leave the file partly written.
       /// </summary>
       public static bool SaveConfigureFile(string path, AllSettings SettingsData)
       {
           try
           {
               using (StreamWriter sw = new StreamWriter(path))
               {
                   sw.WriteLine("[Configuration]");

                   sw.WriteLine("[LanguageChoice]");
                   sw.WriteLine(SettingsData.LanguageChoice.ToString());

                   sw.WriteLine("[InputOrOutputSettings]");
                   // The reader always consumes exactly five port entries, so this list must hold
                   // five for the saved file to load.
                   foreach (ParaSerial tmp in SettingsData.ListParaSerial)
                   {
                       // NMEA formats are joined with '+', so two formats X and Y become "X+Y". An
                       // empty list becomes none, which the reader checks for before splitting.
                       string outputNMEAformat = "";
                       if (tmp.ListNMEAOutputFormat.Count == 0)
                           outputNMEAformat = "none";
                       for (int i = 0; i < tmp.ListNMEAOutputFormat.Count; i++)
                       {
                           if (i != 0)
                               outputNMEAformat += "+";
                           outputNMEAformat += tmp.ListNMEAOutputFormat[i].ToString();
                       }
                       string outputBinformat = "";
                       if (tmp.ListBinOutputFormat.Count == 0)
                           outputBinformat = "none";
                       for (int i = 0; i < tmp.ListBinOutputFormat.Count; i++)
                       {
                           if (i != 0)
                               outputBinformat += "+";
                           outputBinformat += tmp.ListBinOutputFormat[i].ToString();
                       }

                       // Seven integers on the first line and eight fields on the second, matching
                       // the reader's indexes 0 to 6 and 0 to 7.
                       sw.WriteLine((int)tmp.BasicPortPara.BaudRate + "\t" + (int)tmp.BasicPortPara.Update + "\t"
                           + (int)tmp.BasicPortPara.InterfaceStandard + "\t" + (int)tmp.BasicPortPara.Parity + "\t"
                           + (int)tmp.BasicPortPara.DataBits + "\t" + (int)tmp.BasicPortPara.StopBits + "\t" + (int)tmp.Output);
                       sw.WriteLine((int)tmp.RollOutputSign + "\t" + (int)tmp.PitchOutputSign + "\t"
                           + (int)tmp.HeaveOutputSign + "\t" + (int)tmp.TalkerID + "\t"
                           + (int)tmp.OutputSensor + "\t" + outputNMEAformat + "\t" + outputBinformat + "\t" + (int)tmp.Input);
                   }

                   ParaHeaveFilter ParaHeaveFilter = SettingsData.HeaveFilterSettings;
                   sw.WriteLine("[HeaveFilterSettings]");
                   sw.WriteLine(ParaHeaveFilter.LonBand + "\t" + ParaHeaveFilter.LonDamp + "\t" + ParaHeaveFilter.TranBand
                       + "\t" + ParaHeaveFilter.TranDamp + "\t" + ParaHeaveFilter.HeaveBand + "\t" + ParaHeaveFilter.HeaveDamp);

                   ParaGeneralData ParaGeneralData = SettingsData.GeneralSettings;
                   sw.WriteLine("[GeneralSettings]");
                   // Doubles are written with their default string form, which the reader's
                   // double.Parse reads back as long as the culture is the same.
                   sw.WriteLine(ParaGeneralData.day + "\t" + ParaGeneralData.month + "\t" + ParaGeneralData.year
                       + "\t" + ParaGeneralData.runTime + "\t" + ParaGeneralData.latitude + "\t" + ParaGeneralData.longitude
                       + "\t" + ParaGeneralData.altitude + "\t" + ParaGeneralData.heading);

                   ParaLeverArms ParaLeverArms = SettingsData.LeverArmsSettings;
                   sw.WriteLine("[LeverArmsSettings]");
                   // Each triple is written X, Y, Z, in the same order the reader rebuilds it into
                   // a Vector3.
                   sw.WriteLine(ParaLeverArms.RefIMUVector.X + "\t" + ParaLeverArms.RefIMUVector.Y + "\t" + ParaLeverArms.RefIMUVector.Z + "\t"
                   + ParaLeverArms.RefIMUFrame.X + "\t" + ParaLeverArms.RefIMUFrame.Y + "\t" + ParaLeverArms.RefIMUFrame.Z + "\t"
                   + ParaLeverArms.RefGPS1.X + "\t" + ParaLeverArms.RefGPS1.Y + "\t" + ParaLeverArms.RefGPS1.Z + "\t"
                   + ParaLeverArms.RefGPS2.X + "\t" + ParaLeverArms.RefGPS2.Y + "\t" + ParaLeverArms.RefGPS2.Z + "\t"
                   + ParaLeverArms.RefCenter.X + "\t" + ParaLeverArms.RefCenter.Y + "\t" + ParaLeverArms.RefCenter.Z);

                   ParaSensorMounting ParaSensorMounting = SettingsData.SensorSettings;
                   sw.WriteLine("[SensorSettings]");
                   sw.WriteLine(ParaSensorMounting.RefAux1.X + "\t" + ParaSensorMounting.RefAux1.Y + "\t" + ParaSensorMounting.RefAux1.Z + "\t"
                   + ParaSensorMounting.RefAux2.X + "\t" + ParaSensorMounting.RefAux2.Y + "\t" + ParaSensorMounting.RefAux2.Z + "\t"
                   + ParaSensorMounting.RefSensor1Vector.X + "\t" + ParaSensorMounting.RefSensor1Vector.Y + "\t" + ParaSensorMounting.RefSensor1Vector.Z + "\t"
                   + ParaSensorMounting.RefSensor1Frame.X + "\t" + ParaSensorMounting.RefSensor1Frame.Y + "\t" + ParaSensorMounting.RefSensor1Frame.Z + "\t"
                   + ParaSensorMounting.RefSensor2Vector.X + "\t" + ParaSensorMounting.RefSensor2Vector.Y + "\t" + ParaSensorMounting.RefSensor2Vector.Z + "\t"
                   + ParaSensorMounting.RefSensor2Frame.X + "\t" + ParaSensorMounting.RefSensor2Frame.Y + "\t" + ParaSensorMounting.RefSensor2Frame.Z);

                   ParaTimeTags ParaTimeTags = SettingsData.TimeAndAutoStartSettings;
                   sw.WriteLine("[TimeTagsSettings]");
                   // Bool.ToString writes True or False; bool.Parse reads these back whatever
                   // their case.
                   sw.WriteLine((int)ParaTimeTags.TimeTag1 + "\t" + (int)ParaTimeTags.TimeTag2
                       + "\t" + ParaTimeTags.EnableAutoStart.ToString() + "\t" + ParaTimeTags.MotionSD.ToString());

                   ParaGNSSReceiver ParaGNSSReceiver = SettingsData.GNSSReceiverSettings;
                   sw.WriteLine("[GNSSReceiverSettings]");
                   sw.WriteLine((int)ParaGNSSReceiver.PrimaryBasicPortPara.BaudRate + "\t" + (int)ParaGNSSReceiver.PrimaryBasicPortPara.Update + "\t"
                   + (int)ParaGNSSReceiver.PrimaryBasicPortPara.InterfaceStandard + "\t" + (int)ParaGNSSReceiver.PrimaryBasicPortPara.Parity + "\t"
                   + (int)ParaGNSSReceiver.PrimaryBasicPortPara.DataBits + "\t" + (int)ParaGNSSReceiver.PrimaryBasicPortPara.StopBits + "\t"
                   + ParaGNSSReceiver.PrimaryAutoConfiguration.ToString());
                   sw.WriteLine((int)ParaGNSSReceiver.SecondaryBasicPortPara.BaudRate + "\t" + (int)ParaGNSSReceiver.SecondaryBasicPortPara.Update + "\t"
                   + (int)ParaGNSSReceiver.SecondaryBasicPortPara.InterfaceStandard + "\t" + (int)ParaGNSSReceiver.SecondaryBasicPortPara.Parity + "\t"
                   + (int)ParaGNSSReceiver.SecondaryBasicPortPara.DataBits + "\t" + (int)ParaGNSSReceiver.SecondaryBasicPortPara.StopBits + "\t"
                   + ParaGNSSReceiver.SecondaryAutoConfiguration.ToString());

                   ParaGAMS ParaGAMS = SettingsData.GAMSSettings;
                   sw.WriteLine("[GAMSInstallationSettings]");
                   sw.WriteLine(ParaGAMS.Separate + "\t" + ParaGAMS.Threshold + "\t" + ParaGAMS.Correction
                    + "\t" + ParaGAMS.Baseline.X + "\t" + ParaGAMS.Baseline.Y + "\t" + ParaGAMS.Baseline.Z);

                   ParaUserAccuracy ParaUserAccuracy = SettingsData.UserAccuracySettings;
                   sw.WriteLine("[UserAccuracySettings]");
                   sw.WriteLine(ParaUserAccuracy.AttitudeAccuracy + "\t" + ParaUserAccuracy.HeadingAccuracy + "\t"
                       + ParaUserAccuracy.PositionAccuracy + "\t" + ParaUserAccuracy.VelocityAccuracy);

                   ParaInternet ParaInternet = SettingsData.InternetSettings;
                   sw.WriteLine("[InternetSettings]");
                   sw.WriteLine(ParaInternet.IP + "\t" + ParaInternet.Mask);

                   LogAndView LogAndView = SettingsData.LogAndViewSettings;
                   sw.WriteLine("[LogAndView]");
                   // Every selection value is appended after a tab, so a non-empty line starts
                   // with a tab; the reader trims it off before splitting. An empty list is
                   // written as none instead of an empty line.
                   string USB = String.Empty;
                   if (LogAndView.DataLogSettings.ListUSBDataSelection.Count > 0)
                   {
                       foreach (DataSelection t2 in LogAndView.DataLogSettings.ListUSBDataSelection)
                           USB = USB + "\t" + (int)t2;
                   }
                   else
                       USB = "none";
                   sw.WriteLine(USB);

                   string EthDataSelection = String.Empty;
                   if (LogAndView.DataLogSettings.ListEthernetDataSelection.Count > 0)
                   {
                       foreach (DataSelection t2 in LogAndView.DataLogSettings.ListEthernetDataSelection)
                           EthDataSelection = EthDataSelection + "\t" + (int)t2;
                   }
                   else
                       EthDataSelection = "none";
                   sw.WriteLine(EthDataSelection);

                   string extraPort = String.Empty;
                   if (LogAndView.DataLogSettings.ListExtraPortDataSelection.Count > 0)
                   {
                       foreach (DataSelection t2 in LogAndView.DataLogSettings.ListExtraPortDataSelection)
                           extraPort = extraPort + "\t" + (int)t2;
                   }
                   else
                       extraPort = "none";
                   sw.WriteLine(extraPort);

                   // Eleven fields, in the order the reader indexes them. Paths are written as
                   // they are and must contain no tab, or the fields after them shift.
                   sw.WriteLine(LogAndView.DataLogSettings.USBSavePath + "\t" + LogAndView.DataLogSettings.EthernetSavePath + "\t"
                       + (int)LogAndView.DataLogSettings.USBDataSizeSetting + "\t" + (int)LogAndView.DataLogSettings.USBOutputRate + "\t"
                       + (int)LogAndView.DataLogSettings.EthernetDataSizeSetting + "\t" + (int)LogAndView.DataLogSettings.EthernetOutputRate + "\t"
                       + (int)LogAndView.DataLogSettings.ExtraPortDataSizeSetting + "\t" + (int)LogAndView.DataLogSettings.ExtraPortOutputRate + "\t"
                       + (int)LogAndView.DataLogSettings.EthernetType + "\t" + LogAndView.DataLogSettings.ExtraPort + "\t"
                       + LogAndView.DataLogSettings.LocalIPAddress);
                   sw.WriteLine(LogAndView.PositionPlotSettings.CurrentPositionCenter.ToString() + "\t" + LogAndView.PositionPlotSettings.ShowNumber.ToString() + "\t"
                       + LogAndView.PositionPlotSettings.ShowEntirePlot.ToString() + "\t" + LogAndView.PositionPlotSettings.Range);

                   #region ppsout
                   ParaPPS ParaPPS = SettingsData.PPSSettings;
                   sw.WriteLine("[PPSOut]");                   
                   // Polarity as an integer, then pulse width; this is the last line of the file.
                   sw.WriteLine((int)ParaPPS.polarity+"\t"+ParaPPS.pulseWidth);
                   #endregion 

               }
               // Returned after the using block has flushed and closed the file.
               return true;
           }
           catch
           {
               return false;
           }
       }

       /// <summary>
       /// Appends one line to the log file at path, creating the file if it does not exist. The
       /// line starts with the current time in the current culture's format, in brackets, followed
       /// by ":\t" and then the message. Any exception while opening or writing returns false.
       /// </summary>
       public static bool SaveLog(string path, string log)
       {
           try
           {
               using (StreamWriter sw = new StreamWriter(path, true))
               {
                 
                   sw.Write("[" + DateTime.Now.ToString() + "]:\t");
                   sw.WriteLine(log);

                   // Returning inside the using block still disposes the writer, so the line is
                   // flushed before true reaches the caller.
                   return true;
               }
           }
           catch
           {
               return false;
           }
       }
       #endregion 保存、复位信息


     
   }
}

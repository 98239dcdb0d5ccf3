/*
 * Defines the parameter classes for the program's settings, such as data logging, track display,
 * GNSS receivers, serial ports, lever arms, filters and time tags, and converts between
 * latitude/longitude and plane coordinates. Each parameter class's Clone builds a new instance and
 * assigns every field, and gives each list field a new list. LogAndView combines the logging and
 * plot settings and clones both parts. VarConvert projects latitude/longitude into 6° zone plane
 * coordinates with the zone number prefixed to Y, and reverses that. It also turns ddmm.mmmm
 * values into decimal degrees and turns a list of positions into offsets from the first point.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.DirectX;
using DVector3 = Microsoft.DirectX.Vector3;
namespace ParamSets
{
    //数据记录参数设置
    public class ParaDataLog : ICloneable
    {
        /// <summary>
        /// General, USB, Ethernet and extra-port outputs each keep their own data size, output rate
        /// and selection list, and every one of them is copied by Clone.
        /// </summary>
        public DataSize DataSizeSetting;
        public string SavePath;
        public string USBSavePath;
        public string EthernetSavePath;
        public UpdateRange OutputRate;
        public DataSize USBDataSizeSetting;
        public DataSize EthernetDataSizeSetting;
        public UpdateRange USBOutputRate;
        public UpdateRange EthernetOutputRate;
        public List<DataSelection> ListEthernetDataSelection;
        public List<DataSelection> ListUSBDataSelection;

        public ushort ExtraPort;
        public NetworkType EthernetType;
        public string LocalIPAddress;
        public DataSize ExtraPortDataSizeSetting;
        public UpdateRange ExtraPortOutputRate;                                     
        public List<DataSelection> ListExtraPortDataSelection;

        /// <summary>
        /// The three selection lists get new list instances, so adding or removing entries on the
        /// copy leaves the original's lists unchanged; the entries themselves are assigned as they
        /// are. All three lists must be non-null, because foreach over a null list throws
        /// NullReferenceException.
        /// </summary>
        public object Clone()
        {
            ParaDataLog para=new ParaDataLog();
            para.ListEthernetDataSelection = new List<DataSelection>();
            foreach (DataSelection i in this.ListEthernetDataSelection)
                para.ListEthernetDataSelection.Add(i);
            para.ListUSBDataSelection = new List<DataSelection>();
            foreach (DataSelection i in this.ListUSBDataSelection)
                para.ListUSBDataSelection.Add(i);
            para.DataSizeSetting = this.DataSizeSetting;
            para.OutputRate = this.OutputRate;
            para.SavePath = this.SavePath;
            para.EthernetDataSizeSetting = this.EthernetDataSizeSetting;
            para.EthernetOutputRate = this.EthernetOutputRate;
            para.EthernetSavePath = this.EthernetSavePath;
            para.USBDataSizeSetting = this.USBDataSizeSetting;
            para.USBOutputRate = this.USBOutputRate;
            para.USBSavePath = this.USBSavePath;
            para.ExtraPort = this.ExtraPort;
            para.EthernetType = this.EthernetType;
            para.LocalIPAddress = this.LocalIPAddress;
            para.ListExtraPortDataSelection = new List<DataSelection>();
            foreach (DataSelection i in this.ListExtraPortDataSelection)
            {
                para.ListExtraPortDataSelection.Add(i);
            }
            para.ExtraPortDataSizeSetting = this.ExtraPortDataSizeSetting;
            para.ExtraPortOutputRate = this.ExtraPortOutputRate;
            return para;
        }
    }
    //实时航迹显示参数设置
    public class ParaPositionPlot : ICloneable
    {
        public bool CurrentPositionCenter;//是否以当前位置为中心
        public bool ShowNumber;//是否显示标尺上数字
        public bool ShowEntirePlot;//是否显示整个航迹
        public int Range;//航迹显示范围
        /// <summary>
        /// Copies the four display flags and the range, so changes to the clone do not reach the
        /// original object.
        /// </summary>
        public object Clone()
        {
            ParaPositionPlot para = new ParaPositionPlot();
            para.CurrentPositionCenter = this.CurrentPositionCenter;
            para.ShowNumber = this.ShowNumber;
            para.ShowEntirePlot = this.ShowEntirePlot;
            para.Range = this.Range;
            return para;
        }
    }
    //GAMS参数
    public class ParaGAMS
    {
        public float Separate;//滤波间隔
        public float Threshold;//滤波阈值
        public float Correction;//校正参数
        public DVector3 Baseline;//基线长
        /// <summary>
        /// Like most classes below, this one has a Clone method but does not declare ICloneable, so
        /// it can only be called on the concrete type and the object result must be cast.
        /// </summary>
        public object Clone()
        {
            ParaGAMS para = new ParaGAMS();
            para.Separate = this.Separate;
            para.Threshold = this.Threshold;
            para.Correction = this.Correction;
            para.Baseline = this.Baseline;
            return para;
        }
    }
    //通用数据参数
    public class ParaGeneralData
    {
        public int day;
        public int month;
        public int year;
        public int runTime;
        public double latitude;
        public double longitude;
        public double altitude;
        public double heading;
        public object Clone()
        {
            // Assigns every date, run-time and position field one by one; a field added to the
            // class later must also be added here, or the clone will leave it at its default.
            ParaGeneralData para = new ParaGeneralData();
            para.day = this.day;
            para.month = this.month;
            para.year = this.year;
            para.runTime = this.runTime;
            para.latitude = this.latitude;
            para.longitude = this.longitude;
            para.altitude = this.altitude;
            para.heading = this.heading;
            return para;
        }
    }
    //GNSS接收机参数
    public class ParaGNSSReceiver
    {
        /// <summary>
        /// Both auto-configuration flags start as false, so a new instance has auto-configuration
        /// off for both receivers until it is set.
        /// </summary>
        public bool PrimaryAutoConfiguration = false;
        public PortPara PrimaryBasicPortPara;
        public bool SecondaryAutoConfiguration = false;
        public PortPara SecondaryBasicPortPara;
        public object Clone()
        {
            ParaGNSSReceiver para = new ParaGNSSReceiver();
            para.PrimaryAutoConfiguration = this.PrimaryAutoConfiguration;
            para.PrimaryBasicPortPara = this.PrimaryBasicPortPara;
            para.SecondaryAutoConfiguration = this.SecondaryAutoConfiguration;
            para.SecondaryBasicPortPara = this.SecondaryBasicPortPara;
            return para;
        }
    }
    //升沉滤波
    public class ParaHeaveFilter
    {
        public float LonBand;//x轴频带宽
        public float LonDamp;
        public float TranBand;//y轴频带宽
        public float TranDamp;
        public float HeaveBand;//z轴频带宽
        public float HeaveDamp;
        public object Clone()
        {
            ParaHeaveFilter para = new ParaHeaveFilter();
            para.LonBand = this.LonBand;
            para.LonDamp = this.LonDamp;
            para.TranBand = this.TranBand;
            para.TranDamp = this.TranDamp;
            para.HeaveBand = this.HeaveBand;
            para.HeaveDamp = this.HeaveDamp;
            return para;
        }
    }
    //以太网参数
    public class ParaInternet :ICloneable
    {
        public string IP;
        public string Mask;
        public object Clone()
        {
            ParaInternet para = new ParaInternet();
            para.IP = this.IP;
            para.Mask = this.Mask;
            return para;
        }
    }
    //杆臂值关系  
    public class ParaLeverArms
    {
        public DVector3 RefIMUVector;//IMU
        public DVector3 RefIMUFrame;
        public DVector3 RefGPS1;//GPS1
        public DVector3 RefGPS2;//GPS2
        public DVector3 RefCenter;//center点
        public object Clone()
        {
            ParaLeverArms para = new ParaLeverArms();
            para.RefIMUVector = this.RefIMUVector;
            para.RefIMUFrame = this.RefIMUFrame;
            para.RefGPS1 = this.RefGPS1;
            para.RefGPS2 = this.RefGPS2;
            para.RefCenter = this.RefCenter;
            return para;
        }
    }
    //PPS参数
    public class ParaPPS
    {
        public PPSPolarity polarity;//极性
        public int pulseWidth;//脉宽
        public object Clone()
        {
            ParaPPS para = new ParaPPS();
            para.polarity = this.polarity;
            para.pulseWidth = this.pulseWidth;
            // Returns a new instance carrying the same polarity and pulse width.
            return para; 
        }
    }
    //传感器方向
    public class ParaSensorMounting
    {
        public DVector3 RefAux1;
        public DVector3 RefAux2;
        public DVector3 RefSensor1Vector;
        public DVector3 RefSensor1Frame;
        public DVector3 RefSensor2Vector;
        public DVector3 RefSensor2Frame;
        /// <summary>
        /// Each mounting vector is copied by plain assignment into the new instance.
        /// </summary>
        public object Clone()
        {
            ParaSensorMounting para = new ParaSensorMounting();
            para.RefAux1 = this.RefAux1;
            para.RefAux2 = this.RefAux2;
            para.RefSensor1Vector = this.RefSensor1Vector;
            para.RefSensor1Frame = this.RefSensor1Frame;
            para.RefSensor2Vector = this.RefSensor2Vector;
            para.RefSensor2Frame = this.RefSensor2Frame;
            return para;
        }
    }
    //串口参数
    public class ParaSerial
    {
        public PortPara BasicPortPara;
        public OutputStyle Output;
        public RollPositiveSense RollOutputSign;
        public PitchPositiveSense PitchOutputSign;
        public HeavePositiveSense HeaveOutputSign;
        public TalkerIDStyle TalkerID;
        public OutputSensorStyle OutputSensor;
        public List<OutputFormat> ListOutputFormat;
        public List<OutputFormat> ListNMEAOutputFormat;
        public List<OutputFormat> ListBinOutputFormat;
        public InputStyle Input;
        /// <summary>
        /// Each of the three format lists is rebuilt entry by entry into a new list, so all three
        /// must be non-null before Clone is called.
        /// </summary>
        public object Clone()
        {
            ParaSerial para = new ParaSerial();
            para.BasicPortPara = this.BasicPortPara;
            para.Output = this.Output;
            para.RollOutputSign = this.RollOutputSign;
            para.PitchOutputSign = this.PitchOutputSign;
            para.HeaveOutputSign = this.HeaveOutputSign;
            para.TalkerID = this.TalkerID;
            para.OutputSensor = this.OutputSensor;
            para.ListOutputFormat = new List<OutputFormat>();
            para.ListNMEAOutputFormat = new List<OutputFormat>();
            para.ListBinOutputFormat = new List<OutputFormat>();
            foreach (OutputFormat i in this.ListOutputFormat)
                para.ListOutputFormat.Add(i);
            foreach (OutputFormat i in this.ListNMEAOutputFormat)
                para.ListNMEAOutputFormat.Add(i);
            foreach (OutputFormat i in this.ListBinOutputFormat)
                para.ListBinOutputFormat.Add(i);
            para.Input = this.Input;
            return para;
        }
    }
    //IMU状态
    public class ParaStatus
    {
        /// <summary>
        /// Holds a single status integer and has no Clone, unlike the other parameter classes.
        /// </summary>
        public int Status;
    }
    //时间标定参数
    public class ParaTimeTags
    {
        public TimeTagStyle TimeTag1;
        public TimeTagStyle TimeTag2;
        public bool EnableAutoStart;
        public bool MotionSD;
        public byte dim;
        /// <summary>
        /// Copies both time-tag styles, the two flags and dim.
        /// </summary>
        public object Clone()
        {
            ParaTimeTags para = new ParaTimeTags();
            para.TimeTag1 = this.TimeTag1;
            para.TimeTag2 = this.TimeTag2;
            para.EnableAutoStart = this.EnableAutoStart;
            para.MotionSD = this.MotionSD;
            para.dim = this.dim;
            return para;
        }
    }
    //用户精度指标
    public class ParaUserAccuracy
    {
        public float AttitudeAccuracy;//横摇和纵摇
        public float HeadingAccuracy;//航向角精度
        public float PositionAccuracy;//位置精度
        public float VelocityAccuracy;//速度精度
        /// <summary>
        /// Copies all four accuracy values into a new instance.
        /// </summary>
        public object Clone()
        {
            ParaUserAccuracy para = new ParaUserAccuracy();
            para.AttitudeAccuracy = this.AttitudeAccuracy;
            para.HeadingAccuracy = this.HeadingAccuracy;
            para.PositionAccuracy = this.PositionAccuracy;
            para.VelocityAccuracy = this.VelocityAccuracy;
            return para;
        }
    }
    //数据采集设置和实时航迹设置
    public class LogAndView:ICloneable
    {
        public ParaDataLog DataLogSettings;
        public ParaPositionPlot PositionPlotSettings;

        public object Clone()
        {
            LogAndView para = new LogAndView();
            // Cloning goes through ParaDataLog.Clone and ParaPositionPlot.Clone, so the copy gets
            // its own selection lists as well. Both members must be non-null, and the "as" casts
            // cannot yield null because each Clone returns exactly that type.
            para.DataLogSettings = this.DataLogSettings.Clone() as ParaDataLog;
            para.PositionPlotSettings = this.PositionPlotSettings.Clone() as ParaPositionPlot;
            return para;
        }
    }
    //点
    public struct Point3F
    {
        /// <summary>
        /// Being a struct, a Point3F created with no arguments is (0, 0, 0), and assigning it
        /// copies all three coordinates.
        /// </summary>
        private float x;
        private float y;
        private float z;
        //x坐标  
        public float X
        {
            get
            {
                return x;
            }
            set
            {
                x = value;
            }
        }
        //y坐标
        public float Y
        {
            get
            {
                return y;
            }
            set
            {
                y = value;
            }
        }
        //z坐标
        public float Z
        {
            get
            {
                return z;
            }
            set
            {
                z = value;
            }
        }
        //构造函数，初始化一个点
        public Point3F(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }  
    //经纬度与XY坐标的互相转换
    public class VarConvert
    {
        /// <summary>
        /// 球面坐标系转平面直角坐标系
        /// </summary>
        /// <param name="B">LAT</param>
        /// <param name="L">LON</param>
        public static void SphericalToPlane(double B, double L, out double X, out double Y)
        {
            double latitude = B;
            double longitude = L;
            // no is the zero-based 6° zone index; zone numbers written into Y are no + 1.
            int no = 0;
            int L0, iPI;
            double xval, yval, L0r, L1, Bd, zval, a, F;
            double e2, ee, NN, T, C, A, M;
            // PI is used as the degrees-to-radians factor: degrees are multiplied by it here and
            // divided by it in PlaneToSpherical.
            double PI = 0.0174532925199433;
            //*************************长半径a=6378137************************//
            L0 = 6;
            a = 6378137.0;
            F = 0.0033528106643315515;
            //*************************求得6度投影带的带谱号no***************************//
            no = (int)(longitude / L0);
            L0r = no * L0 + L0 / 2;
            L0r = L0r * PI;
            L1 = longitude * PI;
            Bd = latitude * PI;
            // e2 comes from the flattening F as 2F − F², and ee is then derived as e2*(1 − e2) and
            // feeds C and the higher-order terms.
            e2 = 2.0 * F - F * F;
            ee = e2 * (1.0 - e2);
            // NN is a / sqrt(1 − e2·sin²B), the prime-vertical radius used to scale both series
            // below.
            NN = a / Math.Sqrt(1.0 - e2 * Math.Sin(Bd) * Math.Sin(Bd));
            T = Math.Tan(Bd) * Math.Tan(Bd);
            C = ee * Math.Cos(Bd) * Math.Cos(Bd);
            // A is the longitude difference from the zone's central meridian, in radians,
            // multiplied by cos(latitude). For 116.4° at the equator that is about −0.0105.
            A = (L1 - L0r) * Math.Cos(Bd);
            // M is the meridian arc length from the equator to latitude Bd, given as a series in
            // e2 up to the e2³ terms.
            M = a * ((1 - e2 / 4.0 - 3 * e2 * e2 / 64.0 - 5 * e2 * e2 * e2 / 256.0) * Bd - (3.0 * e2 / 8.0 + 3.0 * e2 * e2 / 32.0 + 45.0 * e2 * e2 * e2 / 1024.0) * Math.Sin(2.0 * Bd) + (15.0 * e2 * e2 / 256.0 + 45.0 * e2 * e2 * e2 / 1024.0) * Math.Sin(4.0 * Bd) - (35.0 * e2 * e2 * e2 / 3072.0) * Math.Sin(6.0 * Bd));
            // The northing series runs to A⁶ and the easting series in the next line runs to A⁵.
            // zval is always 0, so X ends up equal to xval.
            xval = M + NN * Math.Tan(Bd) * (A * A / 2.0 + (5.0 - T + 9.0 * C + 4.0 * C * C) * A * A * A * A / 24.0 + (61.0 - 58.0 * T + T * T + 600.0 * C - 330.0 * ee) * A * A * A * A * A * A / 720.0);
            yval = NN * (A + (1 - T + C) * A * A * A / 6.0 + (5.0 - 18.0 * T + T * T + 72.0 * C - 58.0 * ee) * A * A * A * A * A / 120.0);
            zval = 0.0;
            //XXXXXX******以6度带的纵坐标x2，加500000后，再前置带号得到高斯投影坐标Y******XXXXXX//
            iPI = (int)(1000000 * (no + 1) + 500000);
            X = xval + zval;
            Y = yval + iPI;
        }
        /// <summary>
        /// 平面直角坐标系转球面坐标系
        /// </summary>
        public static void PlaneToSpherical(double X, double Y, out double latitude, out double longitude)
        {
            int L0, nk;
            double Ir, L0r, Yrkz, Xrhz, t, c, continued, Bdr, v, Bdt;
            double e2, n, tn2, B, L;
            double A, F, T;
            double PI = 0.0174532925199433;
            A = 6378137.0;
            F = 0.0033528106643315515;
            //********************赋椭球参数******************************//
            L0 = 6;
            //*************************求得6度带的带谱号**********************//
            nk = (int)(Y / 1000000);
            L0r = (nk - 1) * L0 + L0 / 2;

            L0r = L0r * PI;
            //************************去掉6度带的带谱号后得到Y对应于中央子午的纵坐标XXX************************//
            Yrkz = nk * 1000000L + 500000L;
            Xrhz = 0.0;
            Xrhz = X - Xrhz;
            Yrkz = Y - Yrkz;

            e2 = 2.0 * F - F * F;
            // n is computed from e2 as (1 − sqrt(1 − e2)) / (1 + sqrt(1 − e2)), and tn2 is e2 / (1
            // − e2). Both feed the footpoint-latitude and longitude/latitude series below.
            n = (1.0 - Math.Sqrt(1.0 - e2)) / (1.0 + Math.Sqrt(1.0 - e2));
            tn2 = e2 / (1.0 - e2);
            //***************求得底点纬度Bdr对应的弧长值*************************//
            t = Xrhz;
            // Bdr is a first guess at the latitude, taken as the northing divided by the leading
            // term of the arc-length series. Bdt then corrects it with sine terms in n up to
            // 8·Bdr, giving the footpoint latitude used by every later term.
            Bdr = t / (A * (1.0 - e2 / 4.0 - 3.0 * e2 * e2 / 64.0 - 5.0 * e2 * e2 * e2 / 256.0));
            Bdt = Bdr + (1.5 * n - 27 * n * n * n / 32) * Math.Sin(2.0 * Bdr) + (1.3125 * n * n - 1.71875 * n * n * n * n) * Math.Sin(4.0 * Bdr) + (151.0 * n * n * n / 96.0) * Math.Sin(6.0 * Bdr) + (1097.0 * n * n * n * n / 512.0) * Math.Sin(8.0 * Bdr);
            c = tn2 * Math.Cos(Bdt) * Math.Cos(Bdt);
            T = Math.Tan(Bdt) * Math.Tan(Bdt);

            // v is the prime-vertical radius at Bdt. Ir is A(1 − e2) divided by the square root of
            // the cubed (1 − e2·sin²), which is the same as raising it to the power 1.5.
            v = A / Math.Sqrt(1.0 - e2 * Math.Sin(Bdt) * Math.Sin(Bdt));
            Ir = A * (1.0 - e2) / Math.Sqrt((1.0 - e2 * Math.Sin(Bdt) * Math.Sin(Bdt)) * (1.0 - e2 * Math.Sin(Bdt) * Math.Sin(Bdt)) * (1.0 - e2 * Math.Sin(Bdt) * Math.Sin(Bdt)));
            // continued is the easting divided by v, and it is the series variable for both
            // outputs.
            continued = Yrkz / v;
            // Despite their names, B receives the longitude (central meridian plus a series
            // divided by cos Bdt) and L receives the latitude (Bdt minus a correction). The last
            // two lines assign them accordingly and turn radians back into degrees by dividing by
            // PI.
            B = L0r + (continued - (1.0 + 2.0 * T + c) * continued * continued * continued / 6.0 + (5.0 - 2.0 * c + 28.0 * T - 3.0 * c * c + 8.0 * tn2 + 24.0 * T * T) * continued * continued * continued * continued * continued / 120.0) / Math.Cos(Bdt);
            L = Bdt - v * Math.Tan(Bdt) / Ir * (continued * continued / 2.0 - (5.0 + 3.0 * T + 10.0 * c - 4.0 * c * c - 9.0 * tn2) * continued * continued * continued * continued / 24.0 + (61.0 + 90.0 * T + 298.0 * c + 45.0 * T * T - 256.0 * tn2 - 3.0 * c * c) * continued * continued * continued * continued * continued * continued / 720.0);
            longitude = B / PI;
            latitude = L / PI;
        }
        /// <summary>
        /// 度化度
        /// </summary>
        public static double DegreeConversion(double x)
        {
            // Reads x as ddmm.mmmm: 3130.5 gives i = 31, then (31.305 − 31)*100/60 ≈ 0.5083, for a
            // result of about 31.5083°. Because the cast truncates toward zero, −3130.5 gives
            // about −31.5083.
            int i = (int)(x / 100);
            double f = (x / 100 - i) * 100 / 60;
            return i + f;
        }
        /// <summary>
        /// 真实的XY坐标，将第一个点作为起始点
        /// </summary>
        /// <param name="inputLatAndLon"></param>
        public List<PointF> outputXY(List<PointD> inputLatAndLon)
        {
            // An empty input list returns an empty result. This method is an instance method even
            // though it uses only static members, so a VarConvert object is needed to call it.
            List<PointF> listpointXY = new List<PointF>(inputLatAndLon.Count);
            double lastX = 0, lastY = 0;
            for (int i = 0; i < inputLatAndLon.Count; i++)
            {
                double x;
                double y;
                // Each point's Y is passed as latitude and its X as longitude. The projection's X
                // (northing) therefore goes to PointF.X and its Y (prefixed easting) goes to
                // PointF.Y.
                SphericalToPlane(inputLatAndLon[i].Y, inputLatAndLon[i].X, out x, out y);
                // lastX/lastY are set only for the first point, so every later point is an offset
                // from the first point, not from the previous one. The first point itself is
                // always (0, 0).
                if (i == 0)
                {
                    lastX = x;
                    lastY = y;
                    // Both differences are taken in double before the cast to float. Projected Y
                    // values are in the tens of millions, and a float would lose the metre-level
                    // detail that the small differences keep. The zone prefix only cancels out
                    // when a point lies in the same 6° zone as the first point.
                    listpointXY.Add(new PointF(0, 0));
                }
                else
                    listpointXY.Add(new PointF((float)(x - lastX), (float)(y - lastY)));
            }
            return listpointXY;
        }
    }
}

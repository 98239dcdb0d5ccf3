using System;
using ParamSets;

namespace RecDataPro
{
	#region 数据结构

	/// <summary>
	/// 时间数据和距离标记数据
	/// </summary>
	public struct TimeAndDistance
	{
		/// <summary>
		/// Time1 and Time2 are interpreted according to TimeType1 and TimeType2.
		/// </summary>
		public double Time1;
		public double Time2;
		public double DistanceTag;
		/// <summary>
		/// This TimeTagStyle is the RecDataPro one, which has no UserTime. Values from
		/// ParamSets.TimeTagStyle must be converted by number, and 3 has no name here.
		/// </summary>
		public TimeTagStyle TimeType1;
		public TimeTagStyle TimeType2;
		/// <summary>
		/// Uses the TRecDataPro enum, not ParamSets.DistanceTypeStyle, though both number their
		/// members 0 to 2 identically.
		/// </summary>
		public TRecDataPro.DistanceTypeStyle DistanceType;
	}

	/// <summary>
	/// 时间标识选项
	/// </summary>
	public enum TimeTagStyle
	{
		POSTime = 0,
		GPSTime = 1,
		UTCTime = 2
	}

	/// <summary>
	/// 跟井筒姿态数据包-姿态数据结构
	/// </summary>
	public struct SensorData
	{

        public TimeAndDistance TimeAndDistanceData;         // 时间数据和距离标记数据       
		/// <summary>
		/// The trailing numbers are field numbers within the packet, not byte offsets.
		/// </summary>
		public double Latitude;							    // 每秒21 double类型
		public double Longitude;                            // 每秒22 double类型
		/// <summary>
		/// Height above the ellipsoid, not above the geoid; PrimaryGNSSStatus carries the geoidal
		/// separation separately.
		/// </summary>
		public double Altitude;                             // 23  double  椭球高
        public float NorthVelocity;                         // 24  float 表示速度为正偏北方向速度
        public float EastVelocity;                          // 25  float
        public float DownVelocity;                          // 26  float
        public double Roll;                                 // 27  double  
        public double Pitch;                                // 28  double 表示仰俯角为正，机头抬起
        public double Heading;                              // 29  double 表示航向为正，顺时针
        public double WanderAngle;                          // 33  double
        public float Heave;                                 // 35  float 表示上升为正
        /// <summary>
        /// Angular rates are per 0.1 s, not per second. Multiply by 10 to get rad/s.
        /// </summary>
        public float LongitudinalAngularRate;		        // 11  float 表示惯鼓摇摆的弧度值，输出值为绕X轴的弧度值/01s，顺时针
        public float TransverseAngularRate;			        // 12  float 表示惯鼓滚摆的弧度值，输出值绕年轴的弧度值/0.1s 顺时针
        public float DownAngularRate;			            // 13  float 表示绕Z轴的弧度值/0.1s，向下呈正 
        public float LongitudinalAcceleration;		        // 14  float 
        public float TransverseAcceleration;		        // 15  float
        public float DownAcceleration;                      // 16  float
	}

	/// <summary>
	///  跟井斜倾角数据包-倾角数据结构
	/// </summary>
	public struct SensorDataPerformance
	{
        public TimeAndDistance TimeAndDistanceData;         // 时间数据和距离标记数据
		/// <summary>
		/// The RMS fields are error estimates for the matching SensorData values.
		/// </summary>
		public float NRMS;						            // 28  Float N向误差
		public float ERMS;						            // 29  Float E向误差
        public float DRMS;						            // 30  Float D向误差

        public float NorthVelocityRMS;                      // 32  Float N向速度误差
        public float EastVelocityRMS;                       // 33  Float E向速度误差
        public float DownVelocityRMS;                       // 34  Float D向速度误差
        public float RollRMS;                               // 35  Float
        public float PitchRMS;                              // 36  Float
        public float HeadingRMS;                            // 37  Float
	}

	/// <summary>
	///  跟井姿态数据
	/// </summary>
	public struct VersionAndStastics
	{		
		public TimeAndDistance TimeAndDistanceData;     
        public string systemVersion;				        //  11 blacksuit ~ VERT ~ STANDARD ~CSA 
        public string prigpsSN;                     	//  12 Serial number of GPS
        public string prigpsV;                  		//  13 Version of GPS
        public string prigpsOSN;                    	//  14 OEM board S/N
        public int prigpsChannels;                      //  15 unsigned long int

        public int gyraccError;                         //  20 Int	code indicates type of error; 0 = none

        /// <summary>
        /// This is a raw byte array, about 119 bytes according to its comment, while the other
        /// version texts are strings.
        /// </summary>
        public byte[] secgpsversion;                    //  119字节 31 Vx WDD01-T00-R24 SN:000059 VRS
        public float totalhours;                        //  32 Float	hours of survey data
        public float numberofruns;				        //  33 Float	number of surveys
	    public float averageofrun;				        //  34 Float	average hours of surveys from this log
	    public float longestrun;				        //  35 Float	longest survey time in current file (hours)
	    public float currentrun;				        //  36 Float	current survey time of this run (hours)
        public int saveTimes;							//	37 Int Number of times data has been saved to Nonvolatile memory
        /// <summary>
        /// Low byte is a bit mask and high byte is the mode number. For example, 0x0305 means mode
        /// 3 with mask 0x05.
        /// </summary>
        public ushort POSMode;							//	38 UShort POS Mode bit 0-7 bit mask bit 8-15 mode number
        public ushort IMUStatus;						//	39 UShort IMU Status some bits reserved
        /// <summary>
        /// The bit layout in the comment runs up to bit 31, but a ushort holds only bits 0 to 15.
        /// </summary>
        public ushort NavStatus;						//	40 UShort Navigation Status bit 0 bit mask bit 1-3 mode bit 4 combined/individual (N) 
                                                        //      bit 5-7 SV Used (N) bit 8 Power interruption flag(N) bit 9 ZUPT active bit 10 calibrate 
                                                        //      active bit 11 Lock Lock bit 12 RMS bit mask bit 13-16 SV Used (R) bit 17-20 mode (R) 
                                                        //      bit 21 IARTK status bit 22 bit mask (R) bit 23-31 some bits RESERVED
        public ushort GAMSStatus;						//	41 UShort GAMS Status bit 0 Power bit 1 CPU board message bit 2 CPU board missing 
                                                        //      bit 3 the ADC board message bit 4 the ADC board missing bit 5 the CAN board message 
                                                        //      bit 6 the CAN board missing bit 7 EEPROM bit 8 DCN return bit 10 ECAN bit 11 Five bits 
                                                        //      bit 14 Eadc sample bit 15 Eadc fault
		public ushort UdiskStatus;						//	42 User External memory bit status(0表示该bit未启用)
		public ushort UdiskUsage;						//	43 User External memory usage percentage(%)
        public int PPSCount;                            //  44 The PPS in effect cycle			
        /// <summary>
        /// Zero means no valid external PPS, so check it before using PPSCount.
        /// </summary>
        public int PPSTime;								//	45 The PPS cycle duration (microseconds); 0 means no valid external PPS
		/// <summary>
		/// Covers fields 46 to 61, which is 16 ints. The array length is not fixed here.
		/// </summary>
		public int[] reserve;							//	46 ~ 61
		public ushort checksum;							//	126 Packet checksum as calculated on bytes 0 through 125
		public ushort groupEnd;							//	127 0x2020  
	}

	/// <summary>
    /// Line 13: Heave and True Heave
	//	This message is only available with Heave Output. 
	//	It is always output when in Navigation Mode (always outputs with 50Hz). 
	//	This message contains seven decimal values, which are: 
	///     Number			Item						Units 
	///     1				Time tag of the Heave packet, sec.2000.0 	sec 
	///     2				Heave (1) at the GPS Antenna Reference Point	m 
	///     3				Heave (2) at the GPS Antenna Reference Point	m 
	///     4				Heave (3) at the GPS Antenna Reference Point	m 
	///     5				Heave (4) at the GPS Antenna Reference Point	m 
	///     6				True Heave (1) at the GPS Antenna Reference Point		m 
	///     7				True Heave (2) at the GPS Antenna Reference Point		m 
	/// All of the above heave values use the Heave Positive Sense set in M/S Config. 
	/// For example, if M/S Config --> Heave Sense is set to Up=0/Down=1, then positive heave will be up.
	/// </summary>
	public struct HeaveAndTrueHeave
	{
        /// <summary>
        /// Only a status word is kept. The seven heave values described above are not stored in
        /// this struct.
        /// </summary>
        public uint Status;
	}

	/// <summary>
    /// Line 11: Navigation Solution
	/// The following Navigation Solution group is output which contains nineteen decimal values. 
	/// Values will vary slightly depending on Nav Solution Output settings (Line 4 of the Export File). 
	/// </summary>
	public enum NavSolutionStatusStyle
	{
		/// <summary>
		/// -1 is used for a status that does not map to any known value. The value 14 is not
		/// defined.
		/// </summary>
		Unknown = -1,

		NoData = 0,
		HorCAMode = 1,
		ThreeDimCAMode = 2,

		HorDGPSMode = 3,
		ThreeDimDGPSMode = 4,

		FloatRTKMode = 5,
		IntWideLaneRTKMode = 6,
		IntNarrowLaneRTKMode = 7,

		PCodeMode = 8,

		HPMode = 9,
		HPXPMode = 10,
		HPG2Mode = 11,
		XPMode = 12,

		VBSMode = 13,

		G2Mode = 15
	}

	public struct PrimaryGNSSStatus
	{
        //Line 4: Primary GNSS Data
        public TimeAndDistance TimeAndDistanceData;

        public float HDOP;
        public float VDOP;
        public float GeoidalSeparation;
        public ushort GPSUTCWeekNumber;
        public double GPSUTCTimeOffset;
        public float GNSSNavMessageLatency;
        public ushort DGPSReferenceStation;
        public float DGPSCorrectionLatency;
        /// <summary>
        /// This is a reference type inside a struct, so copies of the struct share the same list.
        /// </summary>
        public System.Collections.Generic.List<SatelliteStatus> ListSatelliteStatus;
        public byte NumberSVTracked;
        public byte MessagesReceived;
	}

    public struct SatelliteStatus
    {
        public byte PRN;
        public byte Status;
        public ushort Azimuth;
        public ushort Elevation;
        public byte L1SNR;
        public byte L2SNR;
    }

    public struct ChannelSatus
    {
        public ushort SVPRN;
        public ushort ChannelTrackingStatus;
        public float SVAzimuth;
        public float SVElevation;
        public float SVL1SNR;
        public float SVL2SNR;

    }

	#endregion
    
}

namespace TRecDataPro
{
    /// <summary>
    /// Must stay numerically in step with ParamSets.DistanceTypeStyle.
    /// </summary>
    public enum DistanceTypeStyle
    {
        no = 0,
        POSDistance = 1,
        DMIDistance = 2
    }
}

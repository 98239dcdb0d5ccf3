/*
 * Declares the shared enums, the PortPara struct and two callback delegate types for device
 * configuration: language, serial port and network settings, sign conventions for heave, roll and
 * pitch, time and distance tags, sensor and talker selection, input and output routing, output
 * formats, update rates and logging file size. Most enums give explicit values counting up from
 * zero, so a stored or sent value is an index into the list and not the physical quantity.
 */
using bravaDor.Inner_Window;
using bravaDor.Inner_Window.Settings;

namespace ParamSets
{
    #region 命令定义

    #region 共有枚举类
    public enum LanguageSytle
    {
        EngLish=0,
        Chinese=1
    }
    //通讯参数
    public enum BaudRateRange
    {
        /// <summary>
        /// Values are ordinal indexes, not rates: BR115200 is 5 and BR4800 is 0, so converting to a
        /// real baud rate needs a lookup.
        /// </summary>
        BR4800 = 0,
        BR9600 = 1,
        BR19200 = 2,
        BR38400 = 3,
        BR57600 = 4,
        BR115200 = 5,
        BR230400 = 6,
        BR460800 = 7
    }
    public enum InterfaceStandardStyle
    {
        Rs232 = 0,
        Rs422 = 1
    }
    public enum ParityStyle
    {
        NoneParity = 0,
        OddParity = 1,        
        EvenParity = 2
    }
    public enum DataBitsStyle
    {
        EightBits = 0,
        SevenBits = 1
    }
    public enum StopBitsStyle
    {
        OneBit = 0,
        TwoBits = 1
    }

    /// <summary>
    /// 用于保存端口的参数
    /// </summary>
    public struct PortPara
    {
        public BaudRateRange BaudRate;
        public UpdateRange Update;
        public InterfaceStandardStyle InterfaceStandard;
        public ParityStyle Parity;
        public DataBitsStyle DataBits;
        public StopBitsStyle StopBits;
    }

    //网络类型
    public enum NetworkType
    {
        Tcp = 0,
        UdpUnicast = 1,
        UdpBroadcast = 2
    }
    //高程方向正向
    public enum HeavePositiveSense
    {
        HeaveUp = 0,
        HeaveDown = 1
    }

    public enum RollPositiveSense
    {
        PortUp=0,
        StarboardUp=1
    }
    public enum PitchPositiveSense
    {
        BowUp=0,
        SternUp=1
    }


    /// <summary>
    /// 时间标识选项
    /// </summary>
    public enum TimeTagStyle
    { 
        /// <summary>
        /// Code inside the RecDataPro namespace does not see this enum. That namespace declares its
        /// own TimeTagStyle with the same first three values and no UserTime, and TimeAndDistance
        /// resolves to that one.
        /// </summary>
        POSTime=0,
        GPSTime=1,
        UTCTime=2,
        UserTime=3
    }

    public enum DistanceTypeStyle
    { 
        /// <summary>
        /// Same names and values as TRecDataPro.DistanceTypeStyle, which is the type
        /// TimeAndDistance stores; moving a value between the two needs an explicit cast.
        /// </summary>
        no=0,
        POSDistance=1,
        DMIDistance=2
    }
    #endregion

    #region 相关命令集

    #region 命令重置
    //GAS模块命令
    public delegate void WhenInstallationDataChanged(ParaLeverArms paraLeverArms, ParaSensorMounting paraSensorMounting, ParaGAMS paraGAMS);

    #endregion

    #region 设置参数

    public delegate bool WhenSettingsChanged(AllSettings settings, int number);

    //传感器选择
    public enum OutputSensorStyle
    {
        Sensor1 = 0,
        Sensor2 = 1
    }

    public enum TalkerIDStyle
    {
        GP = 0,
        IN = 1
    }

    public enum InputStyle
    {
        None = 0,
        Base1GPS = 1,
        Base2GPS = 2,
        Aux1GPS = 3,
        Aux2GPS = 4,
        Odometer = 5
    }

    public enum OutputStyle
    {
        /// <summary>
        /// No explicit values, so the members number 0 to 4 in declaration order; reordering them
        /// changes any stored value.
        /// </summary>
        None,       //no data
        NMEA,       //nmea message
        Binary,       //inertial explorer message[ 
        Base1GPS,   //input base gps 101
        Base2GPS    //input base gps 102
    }

    // Others
    public enum PPSPolarity
    {
        NEGATIVE = 0,
        POSITIVE = 1
    }

    public enum OutputFormat
    {
        GGA = 0,
        RMC = 1,
        ZDA = 2,
        HDT = 3,
        VTG = 4,
        GSV = 5,
        GGK = 6,
        Tss1 = 7,
        Em3000 = 8,
        INSATT = 9,
        RAWIMU = 10,
        INSPVA = 11
    }

    public enum UpdateRange
    {
        /// <summary>
        /// Also an index: HZ1 is 0 and HZ500 is 8, so HZ50 is 5, not 50.
        /// </summary>
        HZ1 = 0,
        HZ2 = 1,
        HZ5 = 2,
        HZ10 = 3,
        HZ25 = 4,
        HZ50 = 5,
        HZ100 = 6,
        HZ200 = 7,
        HZ500 = 8
    }

    public enum DataSize
    {
        SingleFile = 0,
        MaxSizeAt64 = 1,
        MaxSizeAt128 = 2
    }
    #endregion

    #endregion
    #endregion

}

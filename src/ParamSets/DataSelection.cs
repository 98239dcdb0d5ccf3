using System;

namespace ParamSets
{
    /// <summary>
    /// These are protocol group codes. The 0x90xx values and the small values form two separate
    /// ranges that must not be renumbered.
    /// </summary>
    public enum DataSelection
    { 
        /// <summary>
        /// Line2 
        /// </summary>
        IMUData = 0x9001,


        /// <summary>
        /// Line3 GPS Receiver Data
        /// 每款掌机下的LINE3数据格式都不同
        /// </summary>
        GPSData = 0x9002,

        /// <summary>
        /// Line7 Version and Statistic 
        /// </summary>
        VersitionAndStatistic = 0x9063,

   

        /// <summary>
        /// Line11 Navigation Solution, Sensor 1	
        /// </summary>
        Sensor1NavigationSolution = 0x9066,

        /// <summary>
        ///  Line11 Navigation Solution, Sensor 2
        /// </summary>
        Sensor2NavigationSolution = 0x9067,

        /// <summary>
        /// Line15 Navigation Performance, Sensor 1	
        /// </summary>
        Sensor1NavigationPerformance = 0x9068,

        /// <summary>
        /// Line15 Navigation Performance, Sensor 2	
        /// </summary>
        Sensor2NavigationPerformance = 0x9069,

        /// <summary>
        ///  Line13	Heave and True Heave	
        /// </summary>
        HeaveData = 0x006f,

        /// <summary>
        /// Line19 PPS Performance
        /// </summary>
        PPSData = 0x0007,

        /// <summary>
        /// Line4	Primary GNSS Data
        /// </summary>
        PrimaryGNSSData = 0x0003,

        /// <summary>
        /// Line21	Channel Status
        /// </summary>
        IinSolutionStatus = 0x0014,

        NavigationSolution = 0x0001,

        /// <summary>
        /// Stays aligned with the other group codes in this enum.
        /// </summary>
        GeneralStatusAndFaultDetectior = 0x000a,

        NMEAStrings = 0x0070
    }
}

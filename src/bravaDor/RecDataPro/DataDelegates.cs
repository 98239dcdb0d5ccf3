/*
 * Delegate types for logging-state and form-close notices, for passing decoded RecDataPro
 * structures to handlers that return a bool, and for TCP connect and TCP or UDP disconnect events;
 * the primary GNSS delegate also carries an int.
 */
namespace bravaDor.RecDataPro
{
    public delegate void LogChanged(bool isLogging);

    public delegate void WhenCloseForm(int index);

    public delegate bool WhenGetHeaveAndTrueHeave(global::RecDataPro.HeaveAndTrueHeave hth);

    public delegate bool WhenGetNewPrimaryGNSSStatus(global::RecDataPro.PrimaryGNSSStatus pgs, int ID);

    public delegate bool WhenGetNewSensorData(global::RecDataPro.SensorData sd);

    public delegate bool WhenGetNewSensorDataPerformance(global::RecDataPro.SensorDataPerformance sdp);

    public delegate bool WhenGetNewVersionAndStatistics(global::RecDataPro.VersionAndStastics vs);

    public delegate void WhenTCPConnect();

    public delegate void WhenTCPDisconnect();

    public delegate void WhenUDPDisconnect();
}

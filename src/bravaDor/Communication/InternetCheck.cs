/*
 * Sends one ICMP echo request to the given host name or address and returns true only when the
 * reply status is Success; any exception also yields false.
 */
using System;
using System.Net.NetworkInformation;
using System.Text;

namespace bravaDor.Communication
{
    public class InternetCheck
    {
        /// <summary>
        ///     测试ip地址
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public static bool PingIpOrDomainName(string ip)
        {
            try
            {
                Ping pingSend = new Ping();
                PingOptions options = new PingOptions();
                options.DontFragment = true;
                string data = "";
                byte[] buffer = Encoding.UTF8.GetBytes(data);
                int timeout = 120; // Timeout 参数用于指定超时值，单位为毫秒  
                // A reply that misses the 120 ms timeout comes back as TimedOut rather than
                // Success, so a slow but reachable host yields false.
                PingReply reply = pingSend.Send(ip, timeout, buffer, options);
                string result = reply.Status.ToString();
                if (result == "Success")
                    return true;
                return false;
            }
            catch (Exception e)
            {
                return false;
            }
        }
    }
}

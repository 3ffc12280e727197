using System;
using System.Net.NetworkInformation;

namespace RS.Common
{
    public static class PingHelper
    {
        /// <summary>True when one ICMP echo to ip gets a reply; false on no reply or any error.</summary>
        public static bool PingConnect(string ip)
        {
            try
            {
                using (var ping = new Ping())
                    return ping.Send(ip, 1000).Status == IPStatus.Success;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

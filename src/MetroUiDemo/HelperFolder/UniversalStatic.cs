/*
 * A single reachability check that gives callers a plain bool instead of letting network errors
 * escape.
 */
using System;
using System.Net.NetworkInformation;

namespace MetroUiDemo.HelperFolder
{
    public static class UniversalStatic
    {
        /// <summary>
        /// ping 一次设备，超时或地址无效时返回 false
        /// </summary>
        public static bool PingTheDevice(string ipAddress)
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    return ping.Send(ipAddress, 1000).Status == IPStatus.Success;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

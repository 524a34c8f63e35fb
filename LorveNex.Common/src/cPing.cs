/*
 * Sends one ICMP echo to an IP address string and returns true only on a successful reply within
 * the timeout; parse or network errors return false.
 */
using System.Net;
using System.Net.NetworkInformation;

namespace LorveNex
{
    internal class cPing
    {
        public bool Ping(string sIP, int iTimeout)
        {
            try
            {
                var ping = new Ping();
                var pReply = ping.Send(IPAddress.Parse(sIP), iTimeout);
                if (pReply.Status == IPStatus.Success)
                    return true;
            }
            catch
            {
            }

            return false;
        }
    }
}

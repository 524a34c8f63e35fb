using System;
using System.Net;
using System.Net.NetworkInformation;

namespace ac.aControl.Classes.HelpWrappers
{
	public class cPing
	{
		/// <summary>Ping a target, simple interface</summary>
		/// <param name="sIP">IP address of the target</param>
		/// <param name="iTimeout">ping timeout in ms</param>
		/// <returns>the ping outcome</returns>
		public bool Ping(string sIP, int iTimeout)
		{
			try
			{
				// Any failure, such as an address that does not parse as an IP address, is caught
				// below and reported as false.
				Ping p = new Ping();
				PingReply rp = p.Send(IPAddress.Parse(sIP), iTimeout);

				return rp.Status == IPStatus.Success;
			}
			catch (Exception)
			{
			}
			return false;
		}
	}
}

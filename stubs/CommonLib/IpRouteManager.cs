// Stand-in for Belvirix.Mars.CommonLib's IpRouteManager: the routes go into a table of its own, never
// into this machine's routing table. isAutoConfigAddress is the real rule.
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace Belvirix.Mars.CommonLib
{
	public class IpRouteManager
	{
		private static IpRouteManager m_instance = new IpRouteManager();
		private List<string> m_routes = new List<string>();

		public static IpRouteManager Instance
		{
			get
			{
				return m_instance;
			}
		}

		/// <summary>
		/// True for a link-local (169.254.x.x) address.
		/// </summary>
		public static bool isAutoConfigAddress(string ip)
		{
			return (ControlNetCom.formatIpAddress(ip, false) & 0xFFFF0000) == 0xA9FE0000;
		}

		/// <summary>
		/// Routes dest/mask through the adapter holding interfaceIp; false when no adapter of this PC
		/// holds that address.
		/// </summary>
		public bool AddRoute(string dest, string mask, string interfaceIp)
		{
			foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
			{
				if (IPAdapterList.getIPInfo(nic).IPAddress == interfaceIp)
				{
					m_routes.Add(String.Format("{0} {1} {2}", dest, mask, interfaceIp));
					return true;
				}
			}
			return false;
		}
	}
}

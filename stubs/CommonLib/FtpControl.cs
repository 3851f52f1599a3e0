// Stand-in for Belvirix.Mars.CommonLib's FtpControl: there are no devices here, so a transfer reads and
// writes the unit file of the stand-in network (SimulatedUnit) instead of talking FTP to a unit.
using System;
using System.IO;

namespace Belvirix.Mars.CommonLib
{
	public static class FtpControl
	{
		private static string m_ip;

		/// <summary>
		/// Opens the transfer to the unit at ip; getFile and putFile reach that unit only.
		/// </summary>
		public static void initFTP(string ip, HostControl hostControl)
		{
			m_ip = ip;
		}

		private static SimulatedUnit open(string uri)
		{
			string host = new Uri(uri).Host;
			if (host != m_ip)
			{
				return null;
			}
			return SimulatedUnit.find(ControlNetCom.formatIpAddress(host, false));
		}

		/// <summary>
		/// The file's text, or null when the unit does not answer.
		/// </summary>
		public static string getFile(string uri)
		{
			SimulatedUnit unit = open(uri);
			return unit == null ? null : File.ReadAllText(unit.FilePath);
		}

		public static bool putFile(string uri, string text)
		{
			SimulatedUnit unit = open(uri);
			if (unit == null)
			{
				return false;
			}
			File.WriteAllText(unit.FilePath, text);
			return true;
		}
	}
}

// Stand-in for the Belvirix devices, which are not to be had here: the network is the folder that
// AppSettings.UnitsFolder names, and each file in it is one unit's registry file (unit name, ip address,
// net mask, ip gateway, dhcp, mac address, type, firmware, AppName, ...). A unit answers at its address.
using System;
using System.Collections.Generic;
using System.IO;

namespace Belvirix.Mars.CommonLib
{
	internal class SimulatedUnit
	{
		public string FilePath;
		public MarsRegistryFile Registry;

		private SimulatedUnit(string filePath)
		{
			FilePath = filePath;
			Registry = new MarsRegistryFile(filePath);
			Registry.parse(File.ReadAllText(filePath));
		}

		public uint IPAddress
		{
			get
			{
				return ControlNetCom.formatIpAddress(Registry.getValue("ip address"), false);
			}
		}

		public static List<SimulatedUnit> all()
		{
			List<SimulatedUnit> units = new List<SimulatedUnit>();
			if (Directory.Exists(AppSettings.UnitsFolder))
			{
				string[] files = Directory.GetFiles(AppSettings.UnitsFolder);
				Array.Sort(files, StringComparer.Ordinal);
				foreach (string file in files)
				{
					units.Add(new SimulatedUnit(file));
				}
			}
			return units;
		}

		/// <summary>
		/// The unit answering at ip, or null.
		/// </summary>
		public static SimulatedUnit find(uint ip)
		{
			return ip == 0 ? null : all().Find(unit => unit.IPAddress == ip);
		}

		public void save()
		{
			File.WriteAllText(FilePath, Registry.ToString());
		}
	}
}

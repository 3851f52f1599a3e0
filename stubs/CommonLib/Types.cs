// Replacement for the plain types of Belvirix.Mars.CommonLib, the maker's shared library, which is not
// to be had here: only the names and members the wizard uses.
using System;

namespace Belvirix.Mars.CommonLib
{
	public enum eConnectionType
	{
		direct,
		routed,
		network
	}

	/// <summary>
	/// Device types, as numbered in a unit's "type" value. eJupiterHWClass uses the same numbers.
	/// </summary>
	public enum eHardwareType
	{
		None = 0,
		Jupiter4 = 1,
		Jupiter8 = 2,
		Jupiter12 = 3
	}

	public enum eJupiterHWClass
	{
		Jupiter4 = 1,
		Jupiter8 = 2,
		Jupiter12 = 3
	}

	public enum eSecurityAccess
	{
		UnlockFirmwareUpdate,
		FlashUnit,
		ChangeIPSettings
	}

	public enum eAnalogControlMode
	{
		Voltage,
		Current
	}

	public enum eProductFamily
	{
		JUPITER
	}

	/// <summary>
	/// What the wizard hands back about the chosen unit.
	/// </summary>
	public class SiteData
	{
		public string unitIPAddress;
		public string unitName;
		public string unitSubnetMask;
		public string macAddress;
		public string adapterMacAddress;
		public eJupiterHWClass jupiterHW;
	}

	/// <summary>
	/// One network adapter of this PC, with its first IPv4 address.
	/// </summary>
	public class IPInfo
	{
		public string AdapterDescription;
		public string MACAddress;
		public string IPAddress;
		public string Subnet;
	}

	/// <summary>
	/// One unit that answered a search.
	/// </summary>
	public struct IP_DISCO_ITEM
	{
		public uint dwIP;
		public int type;
		public string nameStr;
		public string macAddressStr;
	}

	public enum ResourceStringName
	{
		STR_CAPTION,
		AppTitle,
		ProductName
	}

	public static class ResourceMgr
	{
		public static string getResString(ResourceStringName name)
		{
			switch (name)
			{
				case ResourceStringName.AppTitle:
					return "Belvirix Mars";
				case ResourceStringName.ProductName:
					return "Belvirix Device";
			}
			return "Belvirix";
		}
	}

	public static class AppSettings
	{
		/// <summary>
		/// Milliseconds to let a unit settle before searching again after its settings change.
		/// </summary>
		public static int DiscoveryRefreshWait = 2000;

		/// <summary>
		/// Stand-in network: the folder of unit files, one registry file per Belvirix device.
		/// </summary>
		public static string UnitsFolder = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "units");
	}
}

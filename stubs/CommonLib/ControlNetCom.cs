// Replacement for Belvirix.Mars.CommonLib's ControlNetCom (the maker's library is not to be had here).
// The address helpers are real; the device search is a stand-in that asks the unit files of the
// stand-in network (SimulatedUnit) instead of broadcasting to devices.
using System;
using System.Collections.Generic;

namespace Belvirix.Mars.CommonLib
{
	public class ControlNetCom
	{
		private List<IP_DISCO_ITEM> m_found = new List<IP_DISCO_ITEM>();

		/// <summary>
		/// "a.b.c.d" as a number, a in the high byte; with reverse, a in the low byte. 0 for text that
		/// is no IPv4 address.
		/// </summary>
		public static uint formatIpAddress(string ipStr, bool reverse)
		{
			uint result = 0;
			string[] parts = (ipStr ?? "").Trim().Split('.');
			if (parts.Length != 4)
			{
				return 0;
			}
			for (int i = 0; i < 4; i++)
			{
				byte octet;
				if (!byte.TryParse(parts[i], out octet))
				{
					return 0;
				}
				result |= (uint)octet << (reverse ? 8 * i : 24 - 8 * i);
			}
			return result;
		}

		/// <summary>
		/// The inverse of formatIpAddress(s, false).
		/// </summary>
		public static string formatIPAddressStr(uint ip)
		{
			return String.Format("{0}.{1}.{2}.{3}", ip >> 24, (ip >> 16) & 0xFF, (ip >> 8) & 0xFF, ip & 0xFF);
		}

		/// <summary>
		/// The broadcast address of the network that ip and subnet make.
		/// </summary>
		public static string getSearchIPStr(string ip, string subnet)
		{
			uint mask = formatIpAddress(subnet, false);
			return formatIPAddressStr((formatIpAddress(ip, false) & mask) | ~mask);
		}

		/// <summary>
		/// Names the adapter the search goes out on. Every unit file of the stand-in network is reached
		/// from any adapter, so there is nothing to bind.
		/// </summary>
		public void setAdapterIP(uint ip)
		{
		}

		/// <summary>
		/// Searches the network of searchIp and mask, and returns how many units answered: every unit
		/// whose address lies in that network, or every unit for 255.255.255.255 (the direct cable).
		/// </summary>
		public int discoverUnits(uint searchIp, uint mask)
		{
			m_found.Clear();
			foreach (SimulatedUnit unit in SimulatedUnit.all())
			{
				if (searchIp == 0xFFFFFFFF || (unit.IPAddress & mask) == (searchIp & mask))
				{
					IP_DISCO_ITEM item = new IP_DISCO_ITEM();
					item.dwIP = unit.IPAddress;
					item.nameStr = unit.Registry.UnitName;
					item.macAddressStr = unit.Registry.getValue("mac address");
					int.TryParse(unit.Registry.getValue("type"), out item.type);
					m_found.Add(item);
				}
			}
			return m_found.Count;
		}

		public void discoverGetItem(int index, ref IP_DISCO_ITEM item)
		{
			item = m_found[index];
		}
	}
}

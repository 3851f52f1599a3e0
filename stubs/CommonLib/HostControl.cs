// Replacement for Belvirix.Mars.CommonLib's HostControl (the maker's library is not to be had here):
// the connection to one unit, a stand-in that reads and writes that unit's file in the stand-in network
// (SimulatedUnit) instead of talking to a device.
using System;
using System.IO;

namespace Belvirix.Mars.CommonLib
{
	public class HostControl
	{
		private uint m_unitIP = 0;
		private uint m_pcIP = 0;

		public void connectToUnit(uint unitIp, uint pcIp)
		{
			m_unitIP = unitIp;
			m_pcIP = pcIp;
		}

		public uint getIPAddress()
		{
			return m_unitIP;
		}

		public uint getPCIPAddress()
		{
			return m_pcIP;
		}

		/// <summary>
		/// True only when securityManager holds the access.
		/// </summary>
		public bool getUserAccess(SecurityManager securityManager, eSecurityAccess access, SiteData siteData)
		{
			return securityManager.hasAccess(access);
		}

		/// <summary>
		/// The unit's value for key, or "" when the unit does not answer.
		/// </summary>
		public string getServerString(string key, uint unitIp, uint pcIp)
		{
			SimulatedUnit unit = SimulatedUnit.find(unitIp);
			return unit == null ? "" : unit.Registry.getValue(key);
		}

		public string getFirmwareVersion()
		{
			return getServerString("firmware", m_unitIP, m_pcIP);
		}

		/// <summary>
		/// Asks the unit to flash its lights; true when it answers.
		/// </summary>
		public bool flashUnit(uint unitIp, string pcIpStr)
		{
			return SimulatedUnit.find(unitIp) != null;
		}

		/// <summary>
		/// Fills values from the connected unit's "controller values"; the rest stay as they are.
		/// </summary>
		public void getAllControllerValues(ref ushort[] values)
		{
			string[] parts = getUnitList("controller values");
			for (int i = 0; i < parts.Length && i < values.Length; i++)
			{
				values[i] = ushort.Parse(parts[i]);
			}
		}

		/// <summary>
		/// Writes values to the connected unit, leaving out the zeros at the end.
		/// </summary>
		public bool setAllControllerValues(ushort[] values)
		{
			int count = values.Length;
			while (count > 0 && values[count - 1] == 0)
			{
				count--;
			}
			return setUnitValue("controller values", String.Join(",", Array.ConvertAll(values, v => v.ToString()), 0, count));
		}

		public eAnalogControlMode[] getAnalogPortModes()
		{
			return Array.ConvertAll(getUnitList("analog port modes"), p => (eAnalogControlMode)Enum.Parse(typeof(eAnalogControlMode), p.Trim()));
		}

		public bool setAnalogPortModes(eAnalogControlMode[] modes)
		{
			return setUnitValue("analog port modes", String.Join(",", modes));
		}

		/// <summary>
		/// Sends the firmware file to the unit at unitIp; false when it does not answer. The stand-in unit
		/// takes the file's first line as its new firmware version and drops its controller values and
		/// analog port modes, which the caller puts back.
		/// </summary>
		public bool sendFirmware(uint unitIp, string fileName)
		{
			SimulatedUnit unit = SimulatedUnit.find(unitIp);
			if (unit == null)
			{
				return false;
			}
			unit.Registry.setValue("firmware", File.ReadAllLines(fileName)[0].Trim());
			unit.Registry.setValue("controller values", "");
			unit.Registry.setValue("analog port modes", "");
			unit.save();
			return true;
		}

		/// <summary>
		/// The connected unit's comma-separated value for key; empty when the unit does not answer.
		/// </summary>
		private string[] getUnitList(string key)
		{
			string value = getServerString(key, m_unitIP, m_pcIP);
			return value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
		}

		private bool setUnitValue(string key, string value)
		{
			SimulatedUnit unit = SimulatedUnit.find(m_unitIP);
			if (unit == null)
			{
				return false;
			}
			unit.Registry.setValue(key, value);
			unit.save();
			return true;
		}
	}
}

/*
 * Holds the name, hardware type, IP, MAC and firmware strings of one device. Values are either set
 * through properties or read from one list view row. Callers should check Initialized before
 * relying on an instance built from a row.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ConnectionWizard
{
	public class BelvirixDevice
	{
		private bool mbInit = false;
		private string unitName;
		private string	ipAddress;
		private string	macAddress;
		private string	fwVersion;
		private string hwType;
		private bool enabled = false;

		//---------- CONSTRUCTOR, DESTRUCTOR ------------

		public BelvirixDevice()
		{
		}

		/// <summary>
		/// Reads sub-items 2 to 5 and skips sub-item 1. A row with fewer than six sub-items throws
		/// inside the try. mbInit then stays false, and any fields set before the failure keep
		/// their values.
		/// </summary>
		public BelvirixDevice(ListViewItem item)
		{
			try
			{
				// A row drawn in GrayText marks the device as disabled.
				enabled = (item.ForeColor != SystemColors.GrayText);
				unitName = item.Text;
				hwType = item.SubItems[2].Text;
				ipAddress = item.SubItems[3].Text;
				macAddress = item.SubItems[4].Text;
				fwVersion = item.SubItems[5].Text;
				mbInit = true;
			}
			catch (Exception)
			{
			}
		}

		//---------- PROPERTIES -------------

		public string HwType
		{
			get
			{
				return hwType;
			}

			set
			{
				hwType = value;
			}
		}

		public bool Enabled
		{
			get
			{
				return enabled;
			}
		}

		public string	IPAddress
		{
			get
			{
				return ipAddress;
			}

			set
			{
				ipAddress = value;
			}
		}

		public uint		IPAddressInt
		{
			get
			{
				// The conversion is delegated to ControlNetCom, so the result for a null or
				// malformed string depends on that helper.
				return ControlNetCom.formatIpAddress(ipAddress, false);
			}
		}

		public string Name
		{
			get
			{
				return unitName;
			}

			set
			{
				unitName = value;
			}
		}

		public bool Initialized
		{
			get
			{
				return mbInit;
			}
		}

		public string	MACAddress
		{
			get
			{
				return macAddress;
			}
		}

		public string FwVersion
		{
			get
			{
				return fwVersion;
			}
			set
			{
				fwVersion = value;
			}
		}
	}
}

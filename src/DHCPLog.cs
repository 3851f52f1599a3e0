/*
 * Leases addresses to MACs from a table indexed by the last octet, using indexes StartingAddress
 * to MaxAddress. Full addresses come from formatting an index into IPAddressFormat, which takes
 * the index as placeholder {0}. getIPAddressForMAC reuses an existing lease or takes the next free
 * slot from NextAddress, and the table is cleared once it runs past the end. ClientList must be
 * assigned before any call, since only the wrap path allocates it.
 */
using System;

namespace Belvirix.Mars.ConnectionWizard
{
	public class DHCPLog
	{
		public static int StartingAddress = 3;
		public static int MaxAddress = 254;

		public string	IPAddressFormat;
		public string	BroadcastAddress;
		public string	WINS;
		public string	Domain;
		public string	DNS;
		public string	Gateway;
		public int		LeaseTime;
		public string	NetMask;
		public int		NextAddress;

		public DHCPEntry[] ClientList;

        public DHCPLog()
        {
        }

		public string formatIP(int addrVal)
		{
			return String.Format(this.IPAddressFormat, addrVal);
		}

		public bool ifIpUsedBy(string ipAddress, string MAC)
		{
			bool result = false;

			int i = this.getAddressIndex(ipAddress);
			string str = this.formatIP(i);

			if (str == ipAddress && (i >= StartingAddress && i <= MaxAddress))
			{
				DHCPEntry rec = this.ClientList[i];

				// Stored MACs are upper-cased, so the lookup ignores case.
				if (rec != null && rec.MAC == MAC.ToUpper())
				{
					result = true;
				}
			}

			return result;
		}

		public void markAddressAsInUse(string ipAddress, string MAC)
		{
			int i = this.getAddressIndex(ipAddress);
			string str = this.formatIP(i);

			if (str == ipAddress && (i >= StartingAddress && i <= MaxAddress))
			{
				// Mark the given IP as used by the given MAC address
				DHCPEntry obj = new DHCPEntry();
				obj.Address = i;
				obj.MAC = MAC.ToUpper();

				this.ClientList[i] = obj;		// associate value with array index
			}
		}

		public void releaseIP(string ipAddress)
		{
			int i = this.getAddressIndex(ipAddress);
			string str = this.formatIP(i);

			if (str == ipAddress && (i >= StartingAddress && i <= MaxAddress))
			{
				this.ClientList[i] = null;		// clear it
			}
		}

		/// <summary>
		/// Returns the last octet. A null, non-four-part or unparsable string gives 0, which every
		/// caller rejects because it is below StartingAddress.
		/// </summary>
		private byte getAddressIndex(string addrStr)
		{
			byte result = 0;

			if (addrStr == null)
			{
				return result;
			}

			try
			{
				byte[] bytes = new byte[4];
				string[] str = addrStr.Split('.');

				if (str.Length == 4)
				{
					for (int i = 0; i < 4; i++)
					{
						bytes[i] = byte.Parse(str[i]);
					}
				}

				result = (byte) bytes[3];
			}
			catch
			{
			}

			return result;
		}

		public string getIPAddressForMAC(string MAC)
		{
			string ipStr = "";

			MAC = MAC.ToUpper();

			// The scan does not stop at a match, so a MAC stored in several slots gets the highest
			// one. A table shorter than the range ends the scan through the catch.
			for (int i = StartingAddress; i <= MaxAddress; i++)
			{
				try
				{
					if (ClientList[i] != null && ClientList[i].MAC == MAC)
					{
						// Found it!  Return it to the caller
						ipStr = this.formatIP(i);
					}
				}
				catch
				{
					break;
				}
			}

			if (ipStr == "")
			{
				// Need to allocate a new address and issue that.
				if (NextAddress == 255)
				{
					this.clearClientList();
				}

				NextAddress = findNextEmptySlot(NextAddress);

				DHCPEntry obj = new DHCPEntry();
				obj.MAC = MAC;
				obj.Address = NextAddress;

				ClientList[NextAddress] = obj;		// associate value with array index

				ipStr = this.formatIP(obj.Address);

				// The scan only moves forward, so slots released below NextAddress are reused only
				// after a wrap.
				NextAddress++;		// get ready for the next address
			}

			Console.WriteLine("getIPAddressForMAC=" + ipStr);
			return ipStr;
		}

		/// <summary>
		/// Returns the first null slot from startingWith to MaxAddress. If none is found, it clears
		/// the table and returns the NextAddress just reset to 3.
		/// </summary>
		private int findNextEmptySlot(int startingWith)
		{
			int result = 0;

			for (int i = startingWith; i <= MaxAddress; i++)
			{
				if (ClientList[i] == null)
				{
					result = i;
					break;
				}
			}

			if (result == 0)
			{
				// Clear the client list and use the starting address
				this.clearClientList();
				result = this.NextAddress;
			}

			return result;
		}

		private void clearClientList()
		{
			ClientList = new DHCPEntry[256];
			NextAddress = 3;
		}
	}
}

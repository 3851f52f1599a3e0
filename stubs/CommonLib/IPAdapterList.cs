// Replacement for Belvirix.Mars.CommonLib's IPAdapterList (the maker's library is not to be had here):
// lists this PC's network adapters from System.Net.NetworkInformation.
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// This PC's network adapters, one row each: name, MAC, IPv4 address, subnet mask, DHCP.
	/// </summary>
	public class IPAdapterList : UserControl
	{
		private ListView lvwAdapters;
		private Timer updateTimer;

		public IPAdapterList()
		{
			lvwAdapters = new ListView();
			lvwAdapters.Name = "lvwAdapters";
			lvwAdapters.Dock = DockStyle.Fill;
			lvwAdapters.View = View.Details;
			lvwAdapters.FullRowSelect = true;
			lvwAdapters.GridLines = true;
			lvwAdapters.MultiSelect = false;
			lvwAdapters.HideSelection = false;
			lvwAdapters.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			lvwAdapters.Columns.Add("Network Adapter", 220);
			lvwAdapters.Columns.Add("MAC Address", 130);
			lvwAdapters.Columns.Add("IP Address", 120);
			lvwAdapters.Columns.Add("Subnet Mask", 120);
			lvwAdapters.Columns.Add("DHCP", 60);
			Controls.Add(lvwAdapters);

			updateTimer = new Timer();
			updateTimer.Interval = 2000;
			updateTimer.Tick += new EventHandler(updateTimer_Tick);
		}

		/// <summary>
		/// While true the list refreshes itself every two seconds.
		/// </summary>
		public bool AutoUpdate
		{
			get
			{
				return updateTimer.Enabled;
			}

			set
			{
				updateTimer.Enabled = value;
			}
		}

		private void updateTimer_Tick(object sender, EventArgs e)
		{
			refreshList();
		}

		/// <summary>
		/// The adapter with its first IPv4 address and mask (0.0.0.0 when it has none).
		/// </summary>
		internal static IPInfo getIPInfo(NetworkInterface nic)
		{
			IPInfo info = new IPInfo();
			info.AdapterDescription = nic.Description;
			info.MACAddress = BitConverter.ToString(nic.GetPhysicalAddress().GetAddressBytes());
			info.IPAddress = "0.0.0.0";
			info.Subnet = "0.0.0.0";
			foreach (UnicastIPAddressInformation address in nic.GetIPProperties().UnicastAddresses)
			{
				if (address.Address.AddressFamily == AddressFamily.InterNetwork)
				{
					info.IPAddress = address.Address.ToString();
					info.Subnet = address.IPv4Mask.ToString();
					break;
				}
			}
			return info;
		}

		/// <summary>
		/// Lists the adapters again, keeping the selected one selected.
		/// </summary>
		public void refreshList()
		{
			string selectedName = lvwAdapters.SelectedItems.Count > 0 ? lvwAdapters.SelectedItems[0].Text : null;
			lvwAdapters.BeginUpdate();
			lvwAdapters.Items.Clear();
			foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
			{
				IPInfo info = getIPInfo(nic);
				ListViewItem item = new ListViewItem(new string[] { info.AdapterDescription, info.MACAddress, info.IPAddress, info.Subnet, isDhcpEnabled(nic) ? "Yes" : "No" });
				item.Tag = nic;
				lvwAdapters.Items.Add(item);
				item.Selected = (info.AdapterDescription == selectedName);
			}
			lvwAdapters.EndUpdate();
		}

		private static bool isDhcpEnabled(NetworkInterface nic)
		{
			try
			{
				return nic.GetIPProperties().GetIPv4Properties().IsDhcpEnabled;
			}
			catch (NetworkInformationException)
			{
				return false;
			}
		}

		/// <summary>
		/// True when an adapter is selected and its link is up. Linux reports "unknown" for links whose
		/// driver keeps no carrier state, the loopback among them, and those carry traffic.
		/// </summary>
		public bool ItemSelectedIsUp
		{
			get
			{
				if (lvwAdapters.SelectedItems.Count == 0)
				{
					return false;
				}
				OperationalStatus status = ((NetworkInterface)lvwAdapters.SelectedItems[0].Tag).OperationalStatus;
				return status == OperationalStatus.Up || status == OperationalStatus.Unknown;
			}
		}

		/// <summary>
		/// The selected adapter, or null when none is selected.
		/// </summary>
		public IPInfo getSelectIPInfo()
		{
			if (lvwAdapters.SelectedItems.Count == 0)
			{
				return null;
			}
			ListViewItem item = lvwAdapters.SelectedItems[0];
			IPInfo info = new IPInfo();
			info.AdapterDescription = item.SubItems[0].Text;
			info.MACAddress = item.SubItems[1].Text;
			info.IPAddress = item.SubItems[2].Text;
			info.Subnet = item.SubItems[3].Text;
			return info;
		}
	}
}

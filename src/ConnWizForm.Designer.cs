using System;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;
using UtilityLibrary.Wizards;
using UtilityLibrary.Combos;

using Belvirix.Mars.CommonLib;



using System.Runtime.InteropServices;

namespace Belvirix.Mars.ConnectionWizard
{
	public class ConnWizForm : Form
	{

		// Controls
		ControlNetCom ctrlNet;

		// Discovery vars
		Boolean discoveryParamsChanged = false;
		string discoverySubnetMask = "";
		string discoveryIPAddress = "";
		string discoveryIPAddressFull = "";
		string discoveryAdapterDesc = "";
		string discoveryAdapterMacAddress = "";
		ListView lvwDiscoveredUnits;
		ColumnHeader NameHeader;
		ColumnHeader FamilyHeader;
		ColumnHeader IPHeader;
        
		// Wizard events
		Boolean mbFinished = false;

        // View controls
        Button cmdAdvancedIPSetting;
		Button cmdRefreshList;
        public static readonly string savedUnitFileName = "SavedSiteFile.site";
        private WizardPageBase wizardNamingOptionsPage;
        private Label lblFileOptionsPage;
        private RadioButton optUseRemoteCopy;
        private Label lblUseYourFile;
        private RadioButton optUseYourFile;
        private Label lblUseRemoteCopy;
        private Label lblLocalDateTime;
        private Label lblRemoteDateTime;
        private SiteData m_siteData;
        private Button cmdBrowse;
        private OpenFileDialog openFileDialog;
        private Label label3;
        private Label label4;
		private ColumnHeader MACHeader;
		private PictureBox picDeviceConfig;
		private Button cmdFlashUnit;
		private HostControl m_hostControl;
        private WizardPageBase wizardSelectAdapterPage;
        private ListView lvwNetworkAdapters;
        private ColumnHeader adapterNameHeader;
        private ColumnHeader adapterIPHeader;
        private ColumnHeader adapterSubnetHeader;
        private ColumnHeader adapterDHCPHeader;
        private Label label5;
        private ColumnHeader adapterMACHeader;
        private IPAdapterList adapterList;
        private PictureBox picSelectNetworkAdapter;
        private Button cmdShowNetworkConnections;
		private WizardPageBase wizardPageBase1;
		private Button button1;
		private Button cmdUpgradeFirmware;
        private ColumnHeader FWVersionHeader;
		private SecurityManager securityManager;
		private ColumnHeader AppHeader;
		private List<Int32> deviceList;
        private eHardwareType targetHwType;
		BelvirixDevice selectedUnit;

		public ConnWizForm( ControlNetCom ctrlNet, HostControl hostControl, eConnectionType connType, Boolean finalOptionEnabled, SecurityManager secManager, List<int> deviceList, eHardwareType targetHwType)
		{
			InitializeComponent();
			this.deviceList = deviceList;
            this.targetHwType = targetHwType;
            foreach(WizardPageBase p in wizardControl.Pages)
            {
                p.ShowWatermark = false;
                p.ShowWatermark = true;
            }

			// Get access to the ControlNetCom communication library
			securityManager = (SecurityManager)secManager.Clone();
            this.ctrlNet = ctrlNet;
			this.m_hostControl = hostControl;

			// set the callback so we can detect selections no matter what causes them, including arrow keys
			this.lvwDiscoveredUnits.ItemActivate += new System.EventHandler( this.lvwDiscoveredUnits_ItemActivate );

			// set default conditions for some controls
			optUseRemoteCopy.Checked = true;

			// Setup the adapter list
			loadAdapterList();

			// show the final page's radio buttons
			wizardFinalPage.FinalOptionVisible = true;

			// And connect on finish
            this.ConnectOnFinish = true;
			// set enabled state of final option checkbox
			wizardFinalPage.FinalOptionEnabled = finalOptionEnabled;

			// select the radio button for the connection type
			switch (connType)
			{
				case eConnectionType.direct:
				    optDirectConnect.Checked = true;
				    break;
				case eConnectionType.routed:
				    optRoutedConnection.Checked = true;
				    break;
				case eConnectionType.network:
				    optNetworkConnection.Checked = true;
    				break;
			}


            picDirectConnect.Image = (Image)global::Belvirix.Mars.ConnectionWizard.Properties.Resources.JupNtwkConBadge1;
            picRoutedConnection.Image = (Image)global::Belvirix.Mars.ConnectionWizard.Properties.Resources.JupNtwkConBadge2;
            picNetworkConnection.Image = (Image)global::Belvirix.Mars.ConnectionWizard.Properties.Resources.JupNtwkConBadge3;
            picSelectNetworkAdapter.Image = (Image)global::Belvirix.Mars.ConnectionWizard.Properties.Resources.JupNetworkAdapterBadge;
            picDeviceConfig.Image = (Image)global::Belvirix.Mars.ConnectionWizard.Properties.Resources.JupDeviceConfigTrnspBadge;
            wizardFinalPage.ProductFamily = eProductFamily.JUPITER;

        }

        void loadAdapterList()
        {
            this.adapterList.refreshList();
        }

        private void ReplaceControlsStr(Control parentControl, string toFind, string toReplace)
        {
            foreach (Control c in parentControl.Controls)
            {
                if (c is Label)
                {
                    Label l = (Label)c;
                    l.Text = l.Text.Replace(toFind, toReplace);
                }
                else if (c is Button)
                {
                    Button btn = (Button)c;
                    btn.Text = btn.Text.Replace(toFind, toReplace);
                }
            }
        }

		private void ReplaceStrAll(WizardPageBase page, string toFind, string toReplace)
		{
			if (page.Description != null)
			{
				page.Description = page.Description.Replace(toFind, toReplace);
			}
			if (page.Title != null)
			{
				page.Title = page.Title.Replace(toFind, toReplace);
			}
			
			// Page Controls
			ReplaceControlsStr(page, toFind, toReplace);
		}

		private void cmdShowNetworkConnections_Click(object sender, EventArgs e)
		{
			try
			{
				string program = "file:///::{7007ACC7-3202-11D1-AAD2-00805FC1270E}";
				OperatingSystem os = System.Environment.OSVersion;
				Version vs = os.Version;
				if (vs.Major >= 5) // This path is appropriate for Windows XP, Vista
				{
					// MSDN says you must use GetFolderPath to get the System directory, because it is globalized.
					string sysRoot = Environment.GetFolderPath(Environment.SpecialFolder.System);
					program = System.IO.Path.Combine(sysRoot, "ncpa.cpl");
				}
				System.Diagnostics.Process.Start(program);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Open Network Connections", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ConnWizForm_Load(object sender, System.EventArgs e)
		{
		}

		private void cmdUpgradeFirmware_Click(object sender, EventArgs e)
		{
			ListViewItem lv;
			BelvirixDevice unit;

			lv = lvwDiscoveredUnits.SelectedItems[0];
			unit = new BelvirixDevice(lv);

			uint scanFromIp = ControlNetCom.formatIpAddress(unit.IPAddress, false);
			uint incomingIP = m_hostControl.getIPAddress();
			uint pcIP = m_hostControl.getPCIPAddress();
			// Tell the host control to talk to the selected unit
			m_hostControl.connectToUnit(scanFromIp, ControlNetCom.formatIpAddress(discoveryIPAddressFull, false));
			if (m_hostControl.getUserAccess(securityManager, eSecurityAccess.UnlockFirmwareUpdate, getCurrentSiteData()) == false)
			{
				m_hostControl.connectToUnit(incomingIP, pcIP);
				return;
			}

            ushort[] values = new ushort[10000];
            m_hostControl.getAllControllerValues(ref values);

            eAnalogControlMode[] analogPortModes = m_hostControl.getAnalogPortModes();
            eHardwareType hwType = eHardwareType.None;
            hwType = (eHardwareType)getJupiterHwClass(new BelvirixDevice(lv));
            FirmwareUpdateForm dlg = new FirmwareUpdateForm(unit.IPAddress, m_hostControl, values, analogPortModes, hwType);
            dlg.Text = String.Format("{0} - {1}", dlg.Text, unit.Name);
           
            dlg.ShowDialog(this);
            dlg.Close();
            m_hostControl.connectToUnit(incomingIP, pcIP);
            Application.DoEvents();
            if (dlg.DialogResult == DialogResult.Yes)
            {
                doDiscovery(false, unit.MACAddress);
            }
		}

        private bool selectDiscoveryItem(string toSelectMacAddress)
        {
            bool retVal = false;
            int deviceIndex = 0;
            foreach (ListViewItem item in this.lvwDiscoveredUnits.Items)
            {
                BelvirixDevice unit = new BelvirixDevice(item);
                if (toSelectMacAddress.Trim().ToUpper() == unit.MACAddress.Trim().ToUpper())
                {
                    this.lvwDiscoveredUnits.Items[deviceIndex].Selected = true;

                    retVal = true;
                    break;
                }
                deviceIndex++;
            }
            return (retVal);
        }

		#region Helper Functions


        #region Utility Library
        private void wizardControl_Cancel(object sender, UtilityLibrary.Wizards.WizardForm.EventWizardCancelArgs e)
        {
            Hide();
			this.connectionTimer.Enabled = false;
        }
        #endregion

		private bool matchDeviceType(Int32 deviceType)
		{
			bool bMatch = false;
			foreach (Int32 i in deviceList)
			{
				if (i == deviceType)
				{
					bMatch = true;
					break;
				}
			}

			return (bMatch);
		}

		private void doDiscovery(bool useDelay, string prevSelectedDeviceMAC)
		{
			bool saveBackBtn = wizardControl.BackButtonEnabled;

			this.Cursor = Cursors.WaitCursor;
			Dictionary<string, string> macAddressTable = new Dictionary<string, string>();
			wizardControl.BackButtonEnabled = false;
			wizardControl.NextButtonEnabled = false;
			this.lvwDiscoveredUnits.Items.Clear();
			this.NameHeader.Width = 130;
			this.lvwDiscoveredUnits.Items.Add(new ListViewItem("Searching..."));
			Application.DoEvents(); // repaint the controls before starting on time consuming work

			// let the device be discovered
			if (useDelay)
			{
				System.Threading.Thread.Sleep(AppSettings.DiscoveryRefreshWait);
			}

			this.connectionTimer.Enabled = true;

			// But first, check if the adapter IP has changed:
			ctrlNet.setAdapterIP(ControlNetCom.formatIpAddress(discoveryIPAddressFull, false));

			// Go find the Belvirix devices!
			uint devip = ControlNetCom.formatIpAddress(discoveryIPAddress, false);
			uint submask = ControlNetCom.formatIpAddress(discoverySubnetMask, false);
			int noUnitsFound = ctrlNet.discoverUnits(devip, submask);
			Console.WriteLine("Number of Devices={0}", noUnitsFound);

			// let the view know
			this.lvwDiscoveredUnits.Items.Clear();

			int validDevicesFound = 0;
			// now insert them in the list by walking the results
			for (int i = 0; i < noUnitsFound; i++)
			{
				IP_DISCO_ITEM oneItem = new IP_DISCO_ITEM();
				ctrlNet.discoverGetItem(i, ref oneItem);
				// Ignore devices with the wrong device type
				if (matchDeviceType(oneItem.type) == true)
				{
					// Ignore devices with the same mac address:
					bool bMacMatch = false;
					try
					{
						macAddressTable.Add(oneItem.macAddressStr, oneItem.macAddressStr);
					}
					catch (System.Exception)
					{
						bMacMatch = true;
					}
					if (bMacMatch == false)
					{
						string ipStr = ControlNetCom.formatIPAddressStr(oneItem.dwIP);
						string family = getJupiterFamily(oneItem.type);
						Boolean deviceEnabled = true;
                        // are we filtering on device type?
                        if (this.targetHwType != eHardwareType.None) {
                            // compare our device type to the desired one.
                            if (oneItem.type != (int)this.targetHwType) {
                                deviceEnabled = false;
                            }
                        }
						string appName = m_hostControl.getServerString("AppName", oneItem.dwIP, ControlNetCom.formatIpAddress(discoveryIPAddressFull, false));
                        string macAddress = oneItem.macAddressStr;
                        addUnit(oneItem.nameStr, family, ipStr, macAddress, appName, deviceEnabled);
						validDevicesFound++;
					}
				}
			}

            if (validDevicesFound == 0)
            {
                addSearchComplete();
            }

			// Set default selection
			if (validDevicesFound > 0)
			{
				bool bFound = false;
				if (prevSelectedDeviceMAC != null)
				{
					bFound = selectDiscoveryItem(prevSelectedDeviceMAC);
				}
				if (bFound == false)
				{
					int deviceIndex = 0;
					int itemNo = 0;
					foreach (ListViewItem item in this.lvwDiscoveredUnits.Items)
					{
						BelvirixDevice unit = new BelvirixDevice(item);
						if (unit.Enabled == true)
						{
							deviceIndex = itemNo;
							break;
						}
						itemNo++;
					}

					this.lvwDiscoveredUnits.Items[deviceIndex].Selected = true; 
				}

				this.lvwDiscoveredUnits.Select();
			}

			this.Cursor = this.DefaultCursor;
			wizardControl.BackButtonEnabled = saveBackBtn;
		}

		private void addSearchComplete()
		{
			string noneFoundStr = "Search is complete.  There were no units found.";
			using (Graphics g = this.CreateGraphics())
			{
				SizeF noneSize = g.MeasureString(noneFoundStr, this.lvwDiscoveredUnits.Font);
				this.lvwDiscoveredUnits.Items.Add(noneFoundStr);
				NameHeader.Width = (int)noneSize.Width;
			}
		}

		private void connectionTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			if (currentPage != null && currentPage.Equals(wizardConnectionPage))
			{
				updateButtons();
			}
			if (currentPage != null && currentPage.Equals(wizardSelectAdapterPage))
			{
				wizardControl.NextButtonEnabled = adapterList.ItemSelectedIsUp;
				return;
			}
			if (currentPage != null && currentPage.Equals(wizardNameUnitPage))
			{
				wizardControl.NextButtonEnabled = txtUnitName.Text.Length > 0;
			}
		}

		private void wizardControl_Finish(object sender, UtilityLibrary.Wizards.WizardForm.EventNextArgs e)
		{
			mbFinished = true;
			this.connectionTimer.Enabled = false;
		}

		private void wizardControl_Back(object sender, UtilityLibrary.Wizards.WizardForm.EventNextArgs e)
		{
			toolTip.Hide(this);
			if (sender.Equals(wizardNamingOptionsPage))
			{
				e.Step = getPreviousPageOffset(wizardConnectionPage, e.CurrentPage);
				return;
			}
			if (sender.Equals(wizardFinalPage))
			{
				e.Step = getPreviousPageOffset(wizardConnectionPage, e.CurrentPage);
			}
		}

		private IPInfo getIPInfoFromListViewItem(ListViewItem lvi)
		{
			IPInfo info = new IPInfo();
			info.AdapterDescription = lvi.SubItems[0].Text;
			info.MACAddress = lvi.SubItems[1].Text;
			info.IPAddress = lvi.SubItems[2].Text;
			info.Subnet = lvi.SubItems[3].Text;
			return info;
		}

		private void wizardControl_Next(object sender, UtilityLibrary.Wizards.WizardForm.EventNextArgs e)
		{
			toolTip.Hide(this);
			if (sender.Equals(wizardConnectionPage))
			{
				if (lvwDiscoveredUnits.SelectedItems.Count == 0)
				{
					wizardControl.NextButtonEnabled = false;
					e.Step = 0;
					return;
				}
				ConnSiteData = getCurrentSiteData();
				e.Step = getNextPageOffset(wizardFinalPage, e.CurrentPage);
				return;
			}
			if (sender.Equals(wizardSelectAdapterPage))
			{
				IPInfo selectedAdapter = adapterList.getSelectIPInfo();
				// a different adapter discards the advanced discovery settings
				if (discoveryAdapterMacAddress != selectedAdapter.MACAddress.ToUpper())
				{
					discoveryParamsChanged = false;
				}
				if (discoveryParamsChanged == false)
				{
					discoveryIPAddress = ControlNetCom.getSearchIPStr(selectedAdapter.IPAddress, selectedAdapter.Subnet);
					discoverySubnetMask = selectedAdapter.Subnet;
				}
				discoveryIPAddressFull = selectedAdapter.IPAddress;
				discoveryAdapterDesc = selectedAdapter.AdapterDescription;
				discoveryAdapterMacAddress = selectedAdapter.MACAddress.ToUpper();

				if (getConnectionType() != eConnectionType.network)
				{
					adapterList.AutoUpdate = false;
					bool routeFailed = true;
					if (discoveryParamsChanged == false)
					{
						discoveryIPAddress = "255.255.255.255";
						discoverySubnetMask = "255.255.255.255";
					}
					if (IpRouteManager.isAutoConfigAddress(discoveryIPAddressFull) == false)
					{
						routeFailed = !IpRouteManager.Instance.AddRoute("169.254.0.0", "255.255.0.0", discoveryIPAddressFull);
					}
					else
					{
						routeFailed = !IpRouteManager.Instance.AddRoute("0.0.0.0", "0.0.0.0", discoveryIPAddressFull);
					}
					if (routeFailed)
					{
						string msg = "You might not be able to connect to Belvirix devices with this IP address.\n";
						msg += "Are you sure you would like to continue?";
						string caption = ResourceMgr.getResString(ResourceStringName.AppTitle);
						if (MessageBox.Show(msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
						{
							e.Step = 0;
						}
					}
				}
			}
		}

		private int getNextPageOffset(WizardPageBase nextPage, WizardPageBase currPage)
		{
			return nextPage.Index - currPage.Index;
		}

		private int getPreviousPageOffset(WizardPageBase prevPage, WizardPageBase currPage)
		{
			return currPage.Index - prevPage.Index;
		}

		private void wizardControl_Load(object sender, System.EventArgs e)
		{
		}

		private void wizardNameUnitPage_Changed(object sender, System.EventArgs e)
		{
			Console.WriteLine("wizardNameUnitPage_Changed");
		}

		public eConnectionType getConnectionType()
		{
			if (optDirectConnect.Checked)
			{
				return eConnectionType.direct;
			}
			if (optRoutedConnection.Checked)
			{
				return eConnectionType.routed;
			}
			return eConnectionType.network;
		}

		private void startDHCPServer()
		{
		}

		private void wizardControl_PageShown(object sender, UtilityLibrary.Wizards.WizardForm.EventNextArgs e)
		{
			if (e.CurrentPage.Equals(wizardSelectAdapterPage))
			{
				adapterList.AutoUpdate = true;
			}
			else
			{
				adapterList.AutoUpdate = false;
			}

			if (ctrlNet != null && lastPage != null && lastPage.Equals(wizardSelectMethodPage) && e.CurrentPage.Equals(wizardSelectAdapterPage))
			{
				wizardControl.NextButtonEnabled = false;
				this.connectionTimer.Enabled = true;
				if (getConnectionType() != eConnectionType.network)
				{
					startDHCPServer();
				}
			}
			else if (ctrlNet != null && lastPage != null && lastPage.Equals(wizardSelectAdapterPage) && e.CurrentPage.Equals(wizardConnectionPage))
			{
				wizardControl.NextButtonEnabled = false;
				Application.DoEvents();
				doDiscovery(false, null);
			}
			else if (e.CurrentPage.Equals(wizardFinalPage))
			{
				string summary = String.Format("A PC to {0} Connection using:\n\n", ResourceMgr.getResString(ResourceStringName.ProductName));
				summary += "    PC Network Adapter:               {0}\n";
				summary += "    PC IP Address:                        {1}\n";
				summary += "    Belvirix Device Name:            {2}\n";
				summary += "    Belvirix Device IP Address:    {3}";
				summary = String.Format(summary, discoveryAdapterDesc, discoveryIPAddressFull, ConnSiteData.unitName, ConnSiteData.unitIPAddress);
				wizardFinalPage.Description2 = summary;
			}

			currentPage = e.CurrentPage;
			lastPage = (WizardPageBase)sender;
		}

		private void wizardControl_WizardClosed(object sender, System.EventArgs e)
		{
		}

		private void wizardConnectionPage_Load(object sender, System.EventArgs e)
		{
		}

		private SiteData getCurrentSiteData()
		{
			ListViewItem lv = lvwDiscoveredUnits.SelectedItems[0];
			BelvirixDevice unit = new BelvirixDevice(lv);
			SiteData siteData = new SiteData();
			siteData.unitIPAddress = unit.IPAddress;
			siteData.unitName = unit.Name;
			siteData.unitSubnetMask = discoverySubnetMask;
			siteData.macAddress = unit.MACAddress;
			siteData.adapterMacAddress = discoveryAdapterMacAddress;
			siteData.jupiterHW = getJupiterHwClass(unit);
			return siteData;
		}

		private eJupiterHWClass getJupiterHwClass(BelvirixDevice unit)
		{
			if (unit.HwType == "Jupiter 4")
			{
				return eJupiterHWClass.Jupiter4;
			}
			if (unit.HwType == "Jupiter 8")
			{
				return eJupiterHWClass.Jupiter8;
			}
			if (unit.HwType == "Jupiter 12")
			{
				return eJupiterHWClass.Jupiter12;
			}
			return eJupiterHWClass.Jupiter8;
		}

		private void cmdFlashUnit_Click(object sender, System.EventArgs e)
		{
			toolTip.Hide(this);
			ListViewItem lv = lvwDiscoveredUnits.SelectedItems[0];
			BelvirixDevice unit = new BelvirixDevice(lv);

			uint unitIP = ControlNetCom.formatIpAddress(unit.IPAddress, false);
			uint incomingIP = m_hostControl.getIPAddress();
			uint pcIP = m_hostControl.getPCIPAddress();
			m_hostControl.connectToUnit(unitIP, ControlNetCom.formatIpAddress(discoveryIPAddressFull, false));
			if (m_hostControl.getUserAccess(securityManager, eSecurityAccess.FlashUnit, getCurrentSiteData()) == false)
			{
				m_hostControl.connectToUnit(incomingIP, pcIP);
				return;
			}

			bool flashed = m_hostControl.flashUnit(unitIP, discoveryIPAddressFull);
			m_hostControl.connectToUnit(incomingIP, pcIP);

			string resultFormat = "The flash device command {0}.";
			Point tipLocation = new Point(cmdFlashUnit.Left + cmdFlashUnit.ClientRectangle.Right, cmdFlashUnit.Top - (this.Height - ClientSize.Height));
			Application.DoEvents();
			if (flashed)
			{
				toolTip.Show(String.Format(resultFormat, "was successful"), this, tipLocation.X - 20, tipLocation.Y + 50, 5000);
				return;
			}
			toolTip.Show(String.Format(resultFormat, "failed"), this, tipLocation.X - 20, tipLocation.Y + 50, 5000);
		}

		private void cmdChangeIPSettings_Click(object sender, System.EventArgs e)
		{
			toolTip.Hide(this);
			IPSettingsForm dlg;
			ListViewItem lv;
			BelvirixDevice unit;
			try
			{
				dlg = new IPSettingsForm();
				lv = lvwDiscoveredUnits.SelectedItems[0];
				unit = new BelvirixDevice(lv);
			}
			catch
			{
				return;
			}

			this.Cursor = Cursors.WaitCursor;
			FtpControl.initFTP(unit.IPAddress, m_hostControl);

			uint unitIP = ControlNetCom.formatIpAddress(unit.IPAddress, false);
			uint incomingIP = m_hostControl.getIPAddress();
			uint pcIP = m_hostControl.getPCIPAddress();
			m_hostControl.connectToUnit(unitIP, ControlNetCom.formatIpAddress(discoveryIPAddressFull, false));
			if (m_hostControl.getUserAccess(securityManager, eSecurityAccess.ChangeIPSettings, getCurrentSiteData()) == false)
			{
				Application.DoEvents();
				m_hostControl.connectToUnit(incomingIP, pcIP);
				this.Cursor = Cursors.Default;
				return;
			}
			m_hostControl.connectToUnit(incomingIP, pcIP);

			MarsRegistryFile regFile = new MarsRegistryFile(MarsRegistryFile.getRemoteRegistryFileURI(unit.IPAddress));
			if (regFile.loadFromUnit(null))
			{
				dlg.IPAddress = regFile.getValue("ip address");
				dlg.DeviceName = regFile.UnitName;
				dlg.SubnetMask = regFile.getValue("net mask");
				dlg.Gateway = regFile.getValue("ip gateway");
				dlg.useDHCP = regFile.getBoolValue("dhcp");
				this.Cursor = Cursors.Default;

				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					Application.DoEvents();
					bool changed = false;
					if (dlg.IPAddress != regFile.getValue("ip address"))
					{
						regFile.setValue("ip address", dlg.IPAddress);
						changed = true;
					}
					if (dlg.DeviceName != regFile.UnitName)
					{
						regFile.UnitName = dlg.DeviceName;
						changed = true;
					}
					if (dlg.SubnetMask != regFile.getValue("net mask"))
					{
						regFile.setValue("net mask", dlg.SubnetMask);
						changed = true;
					}
					if (dlg.Gateway != regFile.getValue("ip gateway"))
					{
						regFile.setValue("ip gateway", dlg.Gateway);
						changed = true;
					}
					if (dlg.useDHCP != regFile.getBoolValue("dhcp"))
					{
						regFile.setBoolValue("dhcp", dlg.useDHCP);
						changed = true;
					}
					if (changed)
					{
						this.Cursor = Cursors.WaitCursor;
						regFile.saveToUnit(null);
						doDiscovery(true, unit.MACAddress);
						this.Cursor = Cursors.Default;
					}
					dlg.Close();
				}
			}
			else
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show(String.Format("The device '{0}' is unreachable at this time", unit.Name), "Communication Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ConnWizForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			adapterList.AutoUpdate = false;
		}

		private void cmdAdvancedIPSetting_Click(object sender, System.EventArgs e)
		{
			toolTip.Hide(this);
			AdvancedSettingsForm dlg = new AdvancedSettingsForm();
			dlg.SubnetMask = discoverySubnetMask;
			dlg.MultiCastIPAddress = discoveryIPAddress;
			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				Application.DoEvents();
				bool changed = false;
				if (discoverySubnetMask != dlg.SubnetMask)
				{
					discoverySubnetMask = dlg.SubnetMask;
					changed = true;
				}
				if (discoveryIPAddress != dlg.MultiCastIPAddress)
				{
					discoveryIPAddress = dlg.MultiCastIPAddress;
					changed = true;
				}
				if (changed)
				{
					discoveryParamsChanged = true;
					doDiscovery(false, null);
				}
			}
			dlg.Close();
		}

		private void cmdRefreshList_Click(object sender, System.EventArgs e)
		{
			toolTip.Hide(this);
			cmdAdvancedIPSetting.Enabled = false;
			cmdRefreshList.Enabled = false;
			cmdUnitProperties.Enabled = false;
			Application.DoEvents();
			bool saveBackBtn = wizardControl.BackButtonEnabled;
			try
			{
				doDiscovery(false, null);
			}
			catch (System.Exception ex)
			{
				this.lvwDiscoveredUnits.Items.Clear();
				this.Cursor = this.DefaultCursor;
				wizardControl.BackButtonEnabled = saveBackBtn;
				MessageBox.Show(ex.Message, "Communication Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				cmdAdvancedIPSetting.Enabled = true;
				cmdRefreshList.Enabled = true;
				cmdUnitProperties.Enabled = true;
			}
		}

		private void cmdBrowse_Click(object sender, System.EventArgs e)
		{
			openFileDialog.ShowDialog(this);
		}

		#region helper view update fns
		private void addUnit(string name, string family, string ipStr, string MacAddress, string appName, Boolean bEnabled)
        {
            ListViewItem lvi;

            lvi = lvwDiscoveredUnits.Items.Add(name);
			lvi.SubItems.Add(appName);
            lvi.SubItems.Add(family);
            lvi.SubItems.Add(ipStr);
			lvi.SubItems.Add(MacAddress);
			lvi.SubItems.Add(getDeviceFWVersion(ipStr));
			if (bEnabled == false)
			{
				lvi.ForeColor = System.Drawing.SystemColors.GrayText;
			}
            Console.WriteLine("Adding item: {0}", lvi.ToString());
        }

		private string getDeviceFWVersion(string ipDeviceStr)
		{
			string strRslt = "NA";

			uint deviceIP = ControlNetCom.formatIpAddress(ipDeviceStr, false);
			uint incomingIP = m_hostControl.getIPAddress();
			uint pcIP = m_hostControl.getPCIPAddress();
			m_hostControl.connectToUnit(deviceIP, ControlNetCom.formatIpAddress(discoveryIPAddressFull, false));
			strRslt = m_hostControl.getFirmwareVersion(); 
			m_hostControl.connectToUnit(incomingIP, pcIP);

			return (strRslt);
		}

        private string getJupiterFamily(int devType)
        {
            if (devType == (int)eHardwareType.Jupiter4)
            {
                return "Jupiter 4";
            }
            else if (devType == (int)eHardwareType.Jupiter8)
            {
                return "Jupiter 8";
            }
            else if (devType == (int)eHardwareType.Jupiter12)
            {
                return "Jupiter 12";
            }

            return "Unknown";
        }

		#endregion helper view update fns

		#region view update functions
		// selection update
		private void lvwDiscoveredUnits_ItemActivate( object sender, System.EventArgs e )
		{
		}

		private void updateButtons()
		{
            ListViewItem lv;

		   //Check if anything is selected
			try {
				lv = lvwDiscoveredUnits.SelectedItems[0];
			}
			catch(System.Exception) {
				lv = null;
			}

			if (lv != null){//have at least 2 sub items i.e. (IP, device type, etc...)
	            if( lv.SubItems.Count > 1){

		            cmdUnitProperties.Enabled = lvwDiscoveredUnits.SelectedItems.Count == 1;

					BelvirixDevice unit = new BelvirixDevice(lv);
					if ((cmdUnitProperties.Enabled == true) && (unit.Enabled == true))
					{
						wizardControl.NextButtonEnabled = true;
					}
					else
					{
						wizardControl.NextButtonEnabled = false;
					}
				}else{
					cmdUnitProperties.Enabled = false;
					wizardControl.NextButtonEnabled = false;
				}
			}else{
				cmdUnitProperties.Enabled = false;
				wizardControl.NextButtonEnabled = false;
			}

			cmdFlashUnit.Enabled = cmdUnitProperties.Enabled;
			cmdUpgradeFirmware.Enabled = cmdUnitProperties.Enabled;
		}

		#endregion view update functions

		#endregion Helper Functions


		public Boolean wasWizardFinished()
		{
			return( mbFinished );
			}


		public Boolean ConnectOnFinish
		{
            set
			{
					wizardFinalPage.FinalOptionChecked = value;
			}
				
			get
			{
                return (wizardFinalPage.FinalOptionChecked);
			}
		}
				

		
		public SiteData ConnSiteData
		{
			set
			{
				m_siteData = value;
			}
			get
			{
				return (m_siteData);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
			{
				components.Dispose();
				connectionTimer.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.ColumnHeader spacerHeader;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnWizForm));
			this.wizardControl = new UtilityLibrary.Wizards.WizardForm();
			this.wizardSelectMethodPage = new UtilityLibrary.Wizards.WizardPageBase();
			this.picNetworkConnection = new System.Windows.Forms.PictureBox();
			this.lblNetworkConnection = new System.Windows.Forms.Label();
			this.optNetworkConnection = new System.Windows.Forms.RadioButton();
			this.picRoutedConnection = new System.Windows.Forms.PictureBox();
			this.picDirectConnect = new System.Windows.Forms.PictureBox();
			this.lblRoutedConnection = new System.Windows.Forms.Label();
			this.optRoutedConnection = new System.Windows.Forms.RadioButton();
			this.lblDirectConnection = new System.Windows.Forms.Label();
			this.optDirectConnect = new System.Windows.Forms.RadioButton();
			this.wizardSelectAdapterPage = new UtilityLibrary.Wizards.WizardPageBase();
			this.cmdShowNetworkConnections = new System.Windows.Forms.Button();
			this.adapterList = new Belvirix.Mars.CommonLib.IPAdapterList();
			this.picSelectNetworkAdapter = new System.Windows.Forms.PictureBox();
			this.label5 = new System.Windows.Forms.Label();
			this.lvwNetworkAdapters = new System.Windows.Forms.ListView();
			this.adapterNameHeader = new System.Windows.Forms.ColumnHeader();
			this.adapterMACHeader = new System.Windows.Forms.ColumnHeader();
			this.adapterIPHeader = new System.Windows.Forms.ColumnHeader();
			this.adapterSubnetHeader = new System.Windows.Forms.ColumnHeader();
			this.adapterDHCPHeader = new System.Windows.Forms.ColumnHeader();
			this.wizardConnectionPage = new UtilityLibrary.Wizards.WizardPageBase();
			this.cmdFlashUnit = new System.Windows.Forms.Button();
			this.picDeviceConfig = new System.Windows.Forms.PictureBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmdRefreshList = new System.Windows.Forms.Button();
			this.cmdAdvancedIPSetting = new System.Windows.Forms.Button();
			this.lvwDiscoveredUnits = new System.Windows.Forms.ListView();
			this.NameHeader = new System.Windows.Forms.ColumnHeader();
			this.AppHeader = new System.Windows.Forms.ColumnHeader();
			this.FamilyHeader = new System.Windows.Forms.ColumnHeader();
			this.IPHeader = new System.Windows.Forms.ColumnHeader();
			this.MACHeader = new System.Windows.Forms.ColumnHeader();
			this.FWVersionHeader = new System.Windows.Forms.ColumnHeader();
			this.cmdUnitProperties = new System.Windows.Forms.Button();
			this.lblSelectDiscoveredUnit = new System.Windows.Forms.Label();
			this.cmdUpgradeFirmware = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.wizardNamingOptionsPage = new UtilityLibrary.Wizards.WizardPageBase();
			this.cmdBrowse = new System.Windows.Forms.Button();
			this.lblLocalDateTime = new System.Windows.Forms.Label();
			this.lblRemoteDateTime = new System.Windows.Forms.Label();
			this.lblUseRemoteCopy = new System.Windows.Forms.Label();
			this.lblUseYourFile = new System.Windows.Forms.Label();
			this.optUseYourFile = new System.Windows.Forms.RadioButton();
			this.optUseRemoteCopy = new System.Windows.Forms.RadioButton();
			this.lblFileOptionsPage = new System.Windows.Forms.Label();
			this.wizardNameUnitPage = new UtilityLibrary.Wizards.WizardPageBase();
			this.txtUnitName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.wizardFinalPage = new UtilityLibrary.Wizards.WizardFinalPage();
			this.wizardPageBase1 = new UtilityLibrary.Wizards.WizardPageBase();
			this.connectionTimer = new System.Timers.Timer();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.wizardWelcomePage = new UtilityLibrary.Wizards.WizardWelcomePage();
			this.checkCombo1 = new UtilityLibrary.Combos.CheckCombo();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.button1 = new System.Windows.Forms.Button();
			spacerHeader = new System.Windows.Forms.ColumnHeader();
			this.wizardSelectMethodPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picNetworkConnection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picRoutedConnection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDirectConnect)).BeginInit();
			this.wizardSelectAdapterPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSelectNetworkAdapter)).BeginInit();
			this.wizardConnectionPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picDeviceConfig)).BeginInit();
			this.wizardNamingOptionsPage.SuspendLayout();
			this.wizardNameUnitPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.connectionTimer)).BeginInit();
			this.wizardWelcomePage.SuspendLayout();
			this.SuspendLayout();
			// 
			// spacerHeader
			// 
			spacerHeader.Text = "";
			spacerHeader.Width = 1;
			// 
			// wizardControl
			// 
			this.wizardControl.BackButtonEnabled = true;
			this.wizardControl.BackColor = System.Drawing.Color.Transparent;
			this.wizardControl.BackText = "< &Back";
			this.wizardControl.CancelText = "&Cancel";
			this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardControl.Location = new System.Drawing.Point(0, 0);
			this.wizardControl.Name = "wizardControl";
			this.wizardControl.NextButtonEnabled = true;
			this.wizardControl.NextText = "&Next >";
			this.wizardControl.PageIndex = 2;
			this.wizardControl.Pages.AddRange(new UtilityLibrary.Wizards.WizardPageBase[] {
            this.wizardSelectMethodPage,
            this.wizardSelectAdapterPage,
            this.wizardConnectionPage,
            this.wizardNamingOptionsPage,
            this.wizardNameUnitPage,
            this.wizardFinalPage,
            this.wizardPageBase1});
			this.wizardControl.ShowCancelConfirm = false;
			this.wizardControl.Size = new System.Drawing.Size(908, 587);
			this.wizardControl.TabIndex = 0;
			this.wizardControl.Next += new UtilityLibrary.Wizards.WizardForm.WizardNextEventHandler(this.wizardControl_Next);
			this.wizardControl.Finish += new UtilityLibrary.Wizards.WizardForm.WizardNextEventHandler(this.wizardControl_Finish);
			this.wizardControl.Back += new UtilityLibrary.Wizards.WizardForm.WizardNextEventHandler(this.wizardControl_Back);
			this.wizardControl.Cancel += new UtilityLibrary.Wizards.WizardForm.WizardCancelEventHandler(this.wizardControl_Cancel);
			this.wizardControl.PageShown += new UtilityLibrary.Wizards.WizardForm.WizardNextEventHandler(this.wizardControl_PageShown);
			this.wizardControl.WizardClosed += new System.EventHandler(this.wizardControl_WizardClosed);
			this.wizardControl.Load += new System.EventHandler(this.wizardControl_Load);
			// 
			// wizardSelectMethodPage
			// 
			this.wizardSelectMethodPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wizardSelectMethodPage.BackgroundImage")));
			this.wizardSelectMethodPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.wizardSelectMethodPage.Controls.Add(this.picNetworkConnection);
			this.wizardSelectMethodPage.Controls.Add(this.lblNetworkConnection);
			this.wizardSelectMethodPage.Controls.Add(this.optNetworkConnection);
			this.wizardSelectMethodPage.Controls.Add(this.picRoutedConnection);
			this.wizardSelectMethodPage.Controls.Add(this.picDirectConnect);
			this.wizardSelectMethodPage.Controls.Add(this.lblRoutedConnection);
			this.wizardSelectMethodPage.Controls.Add(this.optRoutedConnection);
			this.wizardSelectMethodPage.Controls.Add(this.lblDirectConnection);
			this.wizardSelectMethodPage.Controls.Add(this.optDirectConnect);
			this.wizardSelectMethodPage.Description = "How is your computer connected to the Belvirix device?";
			this.wizardSelectMethodPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardSelectMethodPage.HeaderImage = global::Belvirix.Mars.ConnectionWizard.Properties.Resources.ConfigBadge;
			this.wizardSelectMethodPage.Index = 0;
			this.wizardSelectMethodPage.Location = new System.Drawing.Point(0, 0);
			this.wizardSelectMethodPage.Name = "wizardSelectMethodPage";
			this.wizardSelectMethodPage.ShowWatermark = true;
			this.wizardSelectMethodPage.Size = new System.Drawing.Size(908, 490);
			this.wizardSelectMethodPage.TabIndex = 0;
			this.wizardSelectMethodPage.Title = "Network Connection";
			this.wizardSelectMethodPage.WizardPageParent = this.wizardControl;
			// 
			// picNetworkConnection
			// 
			this.picNetworkConnection.BackColor = System.Drawing.Color.Transparent;
			this.picNetworkConnection.Image = global::Belvirix.Mars.ConnectionWizard.Properties.Resources.NtwkConBadge3;
			this.picNetworkConnection.Location = new System.Drawing.Point(59, 362);
			this.picNetworkConnection.Name = "picNetworkConnection";
			this.picNetworkConnection.Size = new System.Drawing.Size(634, 137);
			this.picNetworkConnection.TabIndex = 8;
			this.picNetworkConnection.TabStop = false;
			// 
			// lblNetworkConnection
			// 
			this.lblNetworkConnection.AutoSize = true;
			this.lblNetworkConnection.BackColor = System.Drawing.Color.Transparent;
			this.lblNetworkConnection.Location = new System.Drawing.Point(56, 342);
			this.lblNetworkConnection.Name = "lblNetworkConnection";
			this.lblNetworkConnection.Size = new System.Drawing.Size(651, 13);
			this.lblNetworkConnection.TabIndex = 7;
			this.lblNetworkConnection.Text = "Your computer and the Belvirix device are connected to a network.  The network may" +
    " have its own router and/or DHCP server present.";
			// 
			// optNetworkConnection
			// 
			this.optNetworkConnection.AutoSize = true;
			this.optNetworkConnection.BackColor = System.Drawing.Color.Transparent;
			this.optNetworkConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optNetworkConnection.Location = new System.Drawing.Point(35, 322);
			this.optNetworkConnection.Name = "optNetworkConnection";
			this.optNetworkConnection.Size = new System.Drawing.Size(140, 17);
			this.optNetworkConnection.TabIndex = 6;
			this.optNetworkConnection.TabStop = true;
			this.optNetworkConnection.Text = "N&etwork Connection";
			this.optNetworkConnection.UseVisualStyleBackColor = false;
			// 
			// picRoutedConnection
			// 
			this.picRoutedConnection.BackColor = System.Drawing.Color.Transparent;
			this.picRoutedConnection.Image = global::Belvirix.Mars.ConnectionWizard.Properties.Resources.NtwkConBadge2;
			this.picRoutedConnection.Location = new System.Drawing.Point(59, 181);
			this.picRoutedConnection.Name = "picRoutedConnection";
			this.picRoutedConnection.Size = new System.Drawing.Size(435, 138);
			this.picRoutedConnection.TabIndex = 5;
			this.picRoutedConnection.TabStop = false;
			// 
			// picDirectConnect
			// 
			this.picDirectConnect.BackColor = System.Drawing.Color.Transparent;
			this.picDirectConnect.Image = global::Belvirix.Mars.ConnectionWizard.Properties.Resources.NtwkConBadge1;
			this.picDirectConnect.Location = new System.Drawing.Point(59, 41);
			this.picDirectConnect.Name = "picDirectConnect";
			this.picDirectConnect.Size = new System.Drawing.Size(490, 94);
			this.picDirectConnect.TabIndex = 4;
			this.picDirectConnect.TabStop = false;
			// 
			// lblRoutedConnection
			// 
			this.lblRoutedConnection.AutoSize = true;
			this.lblRoutedConnection.BackColor = System.Drawing.Color.Transparent;
			this.lblRoutedConnection.Location = new System.Drawing.Point(56, 162);
			this.lblRoutedConnection.Name = "lblRoutedConnection";
			this.lblRoutedConnection.Size = new System.Drawing.Size(612, 13);
			this.lblRoutedConnection.TabIndex = 3;
			this.lblRoutedConnection.Text = "Your computer and the Belvirix device are connected to a common Ethernet switch o" +
    "r hub, each with their own Ethernet cables";
			// 
			// optRoutedConnection
			// 
			this.optRoutedConnection.AutoSize = true;
			this.optRoutedConnection.BackColor = System.Drawing.Color.Transparent;
			this.optRoutedConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optRoutedConnection.Location = new System.Drawing.Point(35, 142);
			this.optRoutedConnection.Name = "optRoutedConnection";
			this.optRoutedConnection.Size = new System.Drawing.Size(136, 17);
			this.optRoutedConnection.TabIndex = 2;
			this.optRoutedConnection.Text = "&Indirect Connection";
			this.optRoutedConnection.UseVisualStyleBackColor = false;
			// 
			// lblDirectConnection
			// 
			this.lblDirectConnection.AutoSize = true;
			this.lblDirectConnection.BackColor = System.Drawing.Color.Transparent;
			this.lblDirectConnection.Location = new System.Drawing.Point(56, 23);
			this.lblDirectConnection.Name = "lblDirectConnection";
			this.lblDirectConnection.Size = new System.Drawing.Size(418, 13);
			this.lblDirectConnection.TabIndex = 1;
			this.lblDirectConnection.Text = "Your computer and the Belvirix device are directly connected with one Ethernet ca" +
    "ble.\r\n";
			// 
			// optDirectConnect
			// 
			this.optDirectConnect.AutoSize = true;
			this.optDirectConnect.BackColor = System.Drawing.Color.Transparent;
			this.optDirectConnect.Checked = true;
			this.optDirectConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optDirectConnect.Location = new System.Drawing.Point(35, 3);
			this.optDirectConnect.Name = "optDirectConnect";
			this.optDirectConnect.Size = new System.Drawing.Size(127, 17);
			this.optDirectConnect.TabIndex = 0;
			this.optDirectConnect.TabStop = true;
			this.optDirectConnect.Text = "&Direct Connection";
			this.optDirectConnect.UseVisualStyleBackColor = false;
			// 
			// wizardSelectAdapterPage
			// 
			this.wizardSelectAdapterPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.wizardSelectAdapterPage.Controls.Add(this.cmdShowNetworkConnections);
			this.wizardSelectAdapterPage.Controls.Add(this.adapterList);
			this.wizardSelectAdapterPage.Controls.Add(this.picSelectNetworkAdapter);
			this.wizardSelectAdapterPage.Controls.Add(this.label5);
			this.wizardSelectAdapterPage.Controls.Add(this.lvwNetworkAdapters);
			this.wizardSelectAdapterPage.Description = "Select the network adapter that is connected to your Belvirix device.";
			this.wizardSelectAdapterPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardSelectAdapterPage.HeaderImage = global::Belvirix.Mars.ConnectionWizard.Properties.Resources.ConfigBadge;
			this.wizardSelectAdapterPage.Index = 1;
			this.wizardSelectAdapterPage.Location = new System.Drawing.Point(0, 0);
			this.wizardSelectAdapterPage.Name = "wizardSelectAdapterPage";
			this.wizardSelectAdapterPage.ShowWatermark = true;
			this.wizardSelectAdapterPage.Size = new System.Drawing.Size(908, 490);
			this.wizardSelectAdapterPage.TabIndex = 0;
			this.wizardSelectAdapterPage.Title = "Select Network Adapter";
			this.wizardSelectAdapterPage.WizardPageParent = this.wizardControl;
			// 
			// cmdShowNetworkConnections
			// 
			this.cmdShowNetworkConnections.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdShowNetworkConnections.AutoSize = true;
			this.cmdShowNetworkConnections.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.cmdShowNetworkConnections.Location = new System.Drawing.Point(659, 406);
			this.cmdShowNetworkConnections.Name = "cmdShowNetworkConnections";
			this.cmdShowNetworkConnections.Size = new System.Drawing.Size(148, 23);
			this.cmdShowNetworkConnections.TabIndex = 4;
			this.cmdShowNetworkConnections.Text = "&Open Network Connections";
			this.cmdShowNetworkConnections.UseVisualStyleBackColor = true;
			this.cmdShowNetworkConnections.Click += new System.EventHandler(this.cmdShowNetworkConnections_Click);
			// 
			// adapterList
			// 
			this.adapterList.AutoUpdate = false;
			this.adapterList.Location = new System.Drawing.Point(101, 230);
			this.adapterList.Margin = new System.Windows.Forms.Padding(4);
			this.adapterList.Name = "adapterList";
			this.adapterList.Size = new System.Drawing.Size(706, 168);
			this.adapterList.TabIndex = 3;
			// 
			// picSelectNetworkAdapter
			// 
			this.picSelectNetworkAdapter.Image = global::Belvirix.Mars.ConnectionWizard.Properties.Resources.NetworkAdapterBadge;
			this.picSelectNetworkAdapter.Location = new System.Drawing.Point(143, 24);
			this.picSelectNetworkAdapter.Name = "picSelectNetworkAdapter";
			this.picSelectNetworkAdapter.Size = new System.Drawing.Size(623, 182);
			this.picSelectNetworkAdapter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picSelectNetworkAdapter.TabIndex = 2;
			this.picSelectNetworkAdapter.TabStop = false;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(98, 411);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(365, 55);
			this.label5.TabIndex = 1;
			this.label5.Text = "Note:  A network adapter with an IP address of 0.0.0.0 will not be able to commun" +
    "icate with Belvirix devices.";
			this.label5.Visible = false;
			// 
			// lvwNetworkAdapters
			// 
			this.lvwNetworkAdapters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.adapterNameHeader,
            this.adapterMACHeader,
            this.adapterIPHeader,
            this.adapterSubnetHeader,
            this.adapterDHCPHeader});
			this.lvwNetworkAdapters.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvwNetworkAdapters.FullRowSelect = true;
			this.lvwNetworkAdapters.GridLines = true;
			this.lvwNetworkAdapters.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvwNetworkAdapters.Location = new System.Drawing.Point(100, 480);
			this.lvwNetworkAdapters.MultiSelect = false;
			this.lvwNetworkAdapters.Name = "lvwNetworkAdapters";
			this.lvwNetworkAdapters.Size = new System.Drawing.Size(647, 164);
			this.lvwNetworkAdapters.TabIndex = 0;
			this.lvwNetworkAdapters.UseCompatibleStateImageBehavior = false;
			this.lvwNetworkAdapters.View = System.Windows.Forms.View.Details;
			this.lvwNetworkAdapters.Visible = false;
			// 
			// adapterNameHeader
			// 
			this.adapterNameHeader.Text = "Network Adapter";
			this.adapterNameHeader.Width = 220;
			// 
			// adapterMACHeader
			// 
			this.adapterMACHeader.Text = "MAC Address";
			this.adapterMACHeader.Width = 120;
			// 
			// adapterIPHeader
			// 
			this.adapterIPHeader.Text = "IP Address";
			this.adapterIPHeader.Width = 120;
			// 
			// adapterSubnetHeader
			// 
			this.adapterSubnetHeader.Text = "Subnet Mask";
			this.adapterSubnetHeader.Width = 120;
			// 
			// adapterDHCPHeader
			// 
			this.adapterDHCPHeader.Text = "DHCP";
			// 
			// wizardConnectionPage
			// 
			this.wizardConnectionPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wizardConnectionPage.BackgroundImage")));
			this.wizardConnectionPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.wizardConnectionPage.Controls.Add(this.cmdFlashUnit);
			this.wizardConnectionPage.Controls.Add(this.picDeviceConfig);
			this.wizardConnectionPage.Controls.Add(this.label4);
			this.wizardConnectionPage.Controls.Add(this.cmdRefreshList);
			this.wizardConnectionPage.Controls.Add(this.cmdAdvancedIPSetting);
			this.wizardConnectionPage.Controls.Add(this.lvwDiscoveredUnits);
			this.wizardConnectionPage.Controls.Add(this.cmdUnitProperties);
			this.wizardConnectionPage.Controls.Add(this.lblSelectDiscoveredUnit);
			this.wizardConnectionPage.Controls.Add(this.cmdUpgradeFirmware);
			this.wizardConnectionPage.Controls.Add(this.label3);
			this.wizardConnectionPage.Description = "Select Belvirix device below.";
			this.wizardConnectionPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardConnectionPage.HeaderImage = global::Belvirix.Mars.ConnectionWizard.Properties.Resources.ConfigBadge;
			this.wizardConnectionPage.Index = 2;
			this.wizardConnectionPage.Location = new System.Drawing.Point(0, 0);
			this.wizardConnectionPage.Name = "wizardConnectionPage";
			this.wizardConnectionPage.ShowWatermark = true;
			this.wizardConnectionPage.Size = new System.Drawing.Size(908, 490);
			this.wizardConnectionPage.TabIndex = 0;
			this.wizardConnectionPage.Title = "Device Configuration";
			this.wizardConnectionPage.WizardPageParent = this.wizardControl;
			this.wizardConnectionPage.Load += new System.EventHandler(this.wizardConnectionPage_Load);
			// 
			// cmdFlashUnit
			// 
			this.cmdFlashUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdFlashUnit.Location = new System.Drawing.Point(733, 191);
			this.cmdFlashUnit.Name = "cmdFlashUnit";
			this.cmdFlashUnit.Size = new System.Drawing.Size(126, 28);
			this.cmdFlashUnit.TabIndex = 10;
			this.cmdFlashUnit.Text = "&Flash Device";
			this.cmdFlashUnit.UseVisualStyleBackColor = true;
			this.cmdFlashUnit.Click += new System.EventHandler(this.cmdFlashUnit_Click);
			// 
			// picDeviceConfig
			// 
			this.picDeviceConfig.Image = global::Belvirix.Mars.ConnectionWizard.Properties.Resources.DeviceConfigTrnspBadge;
			this.picDeviceConfig.Location = new System.Drawing.Point(136, 18);
			this.picDeviceConfig.Name = "picDeviceConfig";
			this.picDeviceConfig.Size = new System.Drawing.Size(467, 101);
			this.picDeviceConfig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picDeviceConfig.TabIndex = 9;
			this.picDeviceConfig.TabStop = false;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(733, 392);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(171, 83);
			this.label4.TabIndex = 8;
			this.label4.Text = "The Advanced button allows you to specify additional parameters for your network " +
    "search for Belvirix devices.";
			// 
			// cmdRefreshList
			// 
			this.cmdRefreshList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdRefreshList.Location = new System.Drawing.Point(733, 261);
			this.cmdRefreshList.Name = "cmdRefreshList";
			this.cmdRefreshList.Size = new System.Drawing.Size(126, 28);
			this.cmdRefreshList.TabIndex = 6;
			this.cmdRefreshList.Text = "&Refresh List";
			this.cmdRefreshList.UseVisualStyleBackColor = true;
			this.cmdRefreshList.Click += new System.EventHandler(this.cmdRefreshList_Click);
			// 
			// cmdAdvancedIPSetting
			// 
			this.cmdAdvancedIPSetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdAdvancedIPSetting.Location = new System.Drawing.Point(733, 361);
			this.cmdAdvancedIPSetting.Name = "cmdAdvancedIPSetting";
			this.cmdAdvancedIPSetting.Size = new System.Drawing.Size(126, 28);
			this.cmdAdvancedIPSetting.TabIndex = 5;
			this.cmdAdvancedIPSetting.Text = "&Advanced...";
			this.cmdAdvancedIPSetting.UseVisualStyleBackColor = true;
			this.cmdAdvancedIPSetting.Click += new System.EventHandler(this.cmdAdvancedIPSetting_Click);
			// 
			// lvwDiscoveredUnits
			// 
			this.lvwDiscoveredUnits.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NameHeader,
            this.AppHeader,
            this.FamilyHeader,
            this.IPHeader,
            this.MACHeader,
            this.FWVersionHeader});
			this.lvwDiscoveredUnits.FullRowSelect = true;
			this.lvwDiscoveredUnits.GridLines = true;
			this.lvwDiscoveredUnits.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvwDiscoveredUnits.HideSelection = false;
			this.lvwDiscoveredUnits.Location = new System.Drawing.Point(32, 156);
			this.lvwDiscoveredUnits.MultiSelect = false;
			this.lvwDiscoveredUnits.Name = "lvwDiscoveredUnits";
			this.lvwDiscoveredUnits.Size = new System.Drawing.Size(695, 263);
			this.lvwDiscoveredUnits.TabIndex = 0;
			this.lvwDiscoveredUnits.UseCompatibleStateImageBehavior = false;
			this.lvwDiscoveredUnits.View = System.Windows.Forms.View.Details;
			// 
			// NameHeader
			// 
			this.NameHeader.Text = "Name";
			this.NameHeader.Width = 130;
			// 
			// AppHeader
			// 
			this.AppHeader.Text = "App";
			this.AppHeader.Width = 215;
			// 
			// FamilyHeader
			// 
			this.FamilyHeader.Text = "Device";
			this.FamilyHeader.Width = 70;
			// 
			// IPHeader
			// 
			this.IPHeader.Text = "IP Address";
			this.IPHeader.Width = 95;
			// 
			// MACHeader
			// 
			this.MACHeader.Text = "MAC Address";
			this.MACHeader.Width = 110;
			// 
			// FWVersionHeader
			// 
			this.FWVersionHeader.Text = "FW Version";
			this.FWVersionHeader.Width = 71;
			// 
			// cmdUnitProperties
			// 
			this.cmdUnitProperties.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdUnitProperties.Location = new System.Drawing.Point(733, 156);
			this.cmdUnitProperties.Name = "cmdUnitProperties";
			this.cmdUnitProperties.Size = new System.Drawing.Size(126, 28);
			this.cmdUnitProperties.TabIndex = 1;
			this.cmdUnitProperties.Text = "&Properties...";
			this.cmdUnitProperties.UseVisualStyleBackColor = true;
			this.cmdUnitProperties.Click += new System.EventHandler(this.cmdChangeIPSettings_Click);
			// 
			// lblSelectDiscoveredUnit
			// 
			this.lblSelectDiscoveredUnit.BackColor = System.Drawing.Color.Transparent;
			this.lblSelectDiscoveredUnit.Location = new System.Drawing.Point(121, 124);
			this.lblSelectDiscoveredUnit.Name = "lblSelectDiscoveredUnit";
			this.lblSelectDiscoveredUnit.Size = new System.Drawing.Size(496, 29);
			this.lblSelectDiscoveredUnit.TabIndex = 4;
			this.lblSelectDiscoveredUnit.Text = "Select a device from the list below to set or edit its IP Address.  Each device m" +
    "ust have a unique IP address to be recognized by the software.";
			// 
			// cmdUpgradeFirmware
			// 
			this.cmdUpgradeFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdUpgradeFirmware.Location = new System.Drawing.Point(733, 226);
			this.cmdUpgradeFirmware.Name = "cmdUpgradeFirmware";
			this.cmdUpgradeFirmware.Size = new System.Drawing.Size(126, 28);
			this.cmdUpgradeFirmware.TabIndex = 11;
			this.cmdUpgradeFirmware.Text = "&Upgrade Firmware...";
			this.cmdUpgradeFirmware.UseVisualStyleBackColor = true;
			this.cmdUpgradeFirmware.Click += new System.EventHandler(this.cmdUpgradeFirmware_Click);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(733, 291);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(171, 61);
			this.label3.TabIndex = 7;
			this.label3.Text = "Refresh List will rescan your network for Belvirix devices.  If no devices are fo" +
    "und, check all network connections.";
			// 
			// wizardNamingOptionsPage
			// 
			this.wizardNamingOptionsPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.wizardNamingOptionsPage.Controls.Add(this.cmdBrowse);
			this.wizardNamingOptionsPage.Controls.Add(this.lblLocalDateTime);
			this.wizardNamingOptionsPage.Controls.Add(this.lblRemoteDateTime);
			this.wizardNamingOptionsPage.Controls.Add(this.lblUseRemoteCopy);
			this.wizardNamingOptionsPage.Controls.Add(this.lblUseYourFile);
			this.wizardNamingOptionsPage.Controls.Add(this.optUseYourFile);
			this.wizardNamingOptionsPage.Controls.Add(this.optUseRemoteCopy);
			this.wizardNamingOptionsPage.Controls.Add(this.lblFileOptionsPage);
			this.wizardNamingOptionsPage.Description = "Select from the options below.";
			this.wizardNamingOptionsPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardNamingOptionsPage.HeaderImage = global::Belvirix.Mars.ConnectionWizard.Properties.Resources.ConfigBadge;
			this.wizardNamingOptionsPage.Index = 3;
			this.wizardNamingOptionsPage.Location = new System.Drawing.Point(0, 0);
			this.wizardNamingOptionsPage.Name = "wizardNamingOptionsPage";
			this.wizardNamingOptionsPage.ShowWatermark = true;
			this.wizardNamingOptionsPage.Size = new System.Drawing.Size(908, 490);
			this.wizardNamingOptionsPage.TabIndex = 0;
			this.wizardNamingOptionsPage.Title = "Pre-Configured Device";
			this.wizardNamingOptionsPage.WizardPageParent = this.wizardControl;
			// 
			// cmdBrowse
			// 
			this.cmdBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdBrowse.Location = new System.Drawing.Point(423, 271);
			this.cmdBrowse.Name = "cmdBrowse";
			this.cmdBrowse.Size = new System.Drawing.Size(100, 28);
			this.cmdBrowse.TabIndex = 11;
			this.cmdBrowse.Text = "Browse...";
			this.cmdBrowse.UseVisualStyleBackColor = true;
			this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
			// 
			// lblLocalDateTime
			// 
			this.lblLocalDateTime.AutoSize = true;
			this.lblLocalDateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLocalDateTime.Location = new System.Drawing.Point(231, 277);
			this.lblLocalDateTime.Name = "lblLocalDateTime";
			this.lblLocalDateTime.Size = new System.Drawing.Size(103, 16);
			this.lblLocalDateTime.TabIndex = 10;
			this.lblLocalDateTime.Text = "(File Not Found)";
			// 
			// lblRemoteDateTime
			// 
			this.lblRemoteDateTime.AutoSize = true;
			this.lblRemoteDateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRemoteDateTime.Location = new System.Drawing.Point(231, 224);
			this.lblRemoteDateTime.Name = "lblRemoteDateTime";
			this.lblRemoteDateTime.Size = new System.Drawing.Size(130, 16);
			this.lblRemoteDateTime.TabIndex = 9;
			this.lblRemoteDateTime.Text = "(10/24/2006 5:03 PM)";
			// 
			// lblUseRemoteCopy
			// 
			this.lblUseRemoteCopy.AutoSize = true;
			this.lblUseRemoteCopy.Location = new System.Drawing.Point(92, 249);
			this.lblUseRemoteCopy.Name = "lblUseRemoteCopy";
			this.lblUseRemoteCopy.Size = new System.Drawing.Size(223, 13);
			this.lblUseRemoteCopy.TabIndex = 7;
			this.lblUseRemoteCopy.Text = "Transfer file from the device to your computer.";
			// 
			// lblUseYourFile
			// 
			this.lblUseYourFile.AutoSize = true;
			this.lblUseYourFile.Location = new System.Drawing.Point(92, 302);
			this.lblUseYourFile.Name = "lblUseYourFile";
			this.lblUseYourFile.Size = new System.Drawing.Size(308, 13);
			this.lblUseYourFile.TabIndex = 6;
			this.lblUseYourFile.Text = "Locate a Device File on your computer to transfer to the device.";
			// 
			// optUseYourFile
			// 
			this.optUseYourFile.AutoSize = true;
			this.optUseYourFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optUseYourFile.Location = new System.Drawing.Point(64, 275);
			this.optUseYourFile.Name = "optUseYourFile";
			this.optUseYourFile.Size = new System.Drawing.Size(154, 20);
			this.optUseYourFile.TabIndex = 5;
			this.optUseYourFile.Text = "Use &Computer File";
			this.optUseYourFile.UseVisualStyleBackColor = true;
			// 
			// optUseRemoteCopy
			// 
			this.optUseRemoteCopy.AutoSize = true;
			this.optUseRemoteCopy.Checked = true;
			this.optUseRemoteCopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optUseRemoteCopy.Location = new System.Drawing.Point(64, 222);
			this.optUseRemoteCopy.Name = "optUseRemoteCopy";
			this.optUseRemoteCopy.Size = new System.Drawing.Size(137, 20);
			this.optUseRemoteCopy.TabIndex = 2;
			this.optUseRemoteCopy.TabStop = true;
			this.optUseRemoteCopy.Text = "Use &Device File";
			this.optUseRemoteCopy.UseVisualStyleBackColor = true;
			// 
			// lblFileOptionsPage
			// 
			this.lblFileOptionsPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFileOptionsPage.Location = new System.Drawing.Point(61, 175);
			this.lblFileOptionsPage.Name = "lblFileOptionsPage";
			this.lblFileOptionsPage.Size = new System.Drawing.Size(647, 44);
			this.lblFileOptionsPage.TabIndex = 0;
			this.lblFileOptionsPage.Text = "This device has been previously configured. This indicates there is a file alrea" +
    "dy running on the hardware. What do you want to do?";
			// 
			// wizardNameUnitPage
			// 
			this.wizardNameUnitPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.wizardNameUnitPage.Controls.Add(this.txtUnitName);
			this.wizardNameUnitPage.Controls.Add(this.label2);
			this.wizardNameUnitPage.Controls.Add(this.label1);
			this.wizardNameUnitPage.Description = "What is the name of the 722 unit we have connected with?";
			this.wizardNameUnitPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardNameUnitPage.HeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardNameUnitPage.HeaderImage")));
			this.wizardNameUnitPage.Index = 4;
			this.wizardNameUnitPage.Location = new System.Drawing.Point(0, 0);
			this.wizardNameUnitPage.Name = "wizardNameUnitPage";
			this.wizardNameUnitPage.ShowWatermark = true;
			this.wizardNameUnitPage.Size = new System.Drawing.Size(908, 490);
			this.wizardNameUnitPage.TabIndex = 0;
			this.wizardNameUnitPage.Title = "Unit Name";
			this.wizardNameUnitPage.WizardPageParent = this.wizardControl;
			this.wizardNameUnitPage.Changed += new System.EventHandler(this.wizardNameUnitPage_Changed);
			// 
			// txtUnitName
			// 
			this.txtUnitName.Location = new System.Drawing.Point(60, 76);
			this.txtUnitName.Name = "txtUnitName";
			this.txtUnitName.Size = new System.Drawing.Size(284, 20);
			this.txtUnitName.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(57, 47);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(76, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "722 unit N&ame";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(57, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(250, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Type the name of your 722 unit in the following box.";
			// 
			// wizardFinalPage
			// 
			this.wizardFinalPage.BackColor = System.Drawing.Color.White;
			this.wizardFinalPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.wizardFinalPage.Description = "You have successfully completed the steps needed to create the following:";
			this.wizardFinalPage.Description2 = "";
			this.wizardFinalPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardFinalPage.FinalOptionText = "&Go online now";
			this.wizardFinalPage.FinalOptionVisible = true;
			this.wizardFinalPage.FinishPage = true;
			this.wizardFinalPage.HeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardFinalPage.HeaderImage")));
			this.wizardFinalPage.Index = 5;
			this.wizardFinalPage.Location = new System.Drawing.Point(0, 0);
			this.wizardFinalPage.Name = "wizardFinalPage";
			this.wizardFinalPage.ShowWatermark = true;
			this.wizardFinalPage.Size = new System.Drawing.Size(908, 546);
			this.wizardFinalPage.TabIndex = 0;
			this.wizardFinalPage.Title = "Completing the Connection Wizard";
			this.wizardFinalPage.WelcomePage = true;
			this.wizardFinalPage.WizardPageParent = this.wizardControl;
			// 
			// wizardPageBase1
			// 
			this.wizardPageBase1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.wizardPageBase1.Description = null;
			this.wizardPageBase1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardPageBase1.Index = 6;
			this.wizardPageBase1.Location = new System.Drawing.Point(0, 0);
			this.wizardPageBase1.Name = "wizardPageBase1";
			this.wizardPageBase1.ShowWatermark = true;
			this.wizardPageBase1.Size = new System.Drawing.Size(908, 490);
			this.wizardPageBase1.TabIndex = 0;
			this.wizardPageBase1.Title = null;
			this.wizardPageBase1.WizardPageParent = this.wizardControl;
			// 
			// connectionTimer
			// 
			this.connectionTimer.Interval = 200;
			this.connectionTimer.SynchronizingObject = this;
			this.connectionTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.connectionTimer_Elapsed);
			// 
			// openFileDialog
			// 
			this.openFileDialog.FileName = "openFileDialog1";
			// 
			// wizardWelcomePage
			// 
			this.wizardWelcomePage.BackColor = System.Drawing.Color.White;
			this.wizardWelcomePage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.wizardWelcomePage.Controls.Add(this.checkCombo1);
			this.wizardWelcomePage.Description = "This wizard helps you:";
			this.wizardWelcomePage.Description2 = "Connect your computer to the Belvirix 722";
			this.wizardWelcomePage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardWelcomePage.HeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardWelcomePage.HeaderImage")));
			this.wizardWelcomePage.Index = 0;
			this.wizardWelcomePage.Location = new System.Drawing.Point(0, 0);
			this.wizardWelcomePage.Name = "wizardWelcomePage";
			this.wizardWelcomePage.ShowWatermark = true;
			this.wizardWelcomePage.Size = new System.Drawing.Size(792, 515);
			this.wizardWelcomePage.TabIndex = 0;
			this.wizardWelcomePage.Title = "Welcome to the 722 Connection Wizard";
			this.wizardWelcomePage.WelcomePage = true;
			this.wizardWelcomePage.WizardPageParent = this.wizardControl;
			// 
			// checkCombo1
			// 
			this.checkCombo1.DropDownHotTracking = false;
			this.checkCombo1.Location = new System.Drawing.Point(216, 120);
			this.checkCombo1.Name = "checkCombo1";
			this.checkCombo1.Size = new System.Drawing.Size(88, 32);
			this.checkCombo1.TabIndex = 16;
			this.checkCombo1.Text = "checkCombo1";
			this.checkCombo1.TreeImageList = null;
			// 
			// toolTip
			// 
			this.toolTip.AutoPopDelay = 5000;
			this.toolTip.InitialDelay = 1000;
			this.toolTip.IsBalloon = true;
			this.toolTip.ReshowDelay = 100;
			this.toolTip.ToolTipTitle = "Flash Device";
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.Location = new System.Drawing.Point(559, 191);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(100, 28);
			this.button1.TabIndex = 10;
			this.button1.Text = "&Flash Device";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// ConnWizForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(908, 587);
			this.ControlBox = false;
			this.Controls.Add(this.wizardControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConnWizForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Belvirix Connection Wizard";
			this.Load += new System.EventHandler(this.ConnWizForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConnWizForm_FormClosing);
			this.wizardSelectMethodPage.ResumeLayout(false);
			this.wizardSelectMethodPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picNetworkConnection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picRoutedConnection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDirectConnect)).EndInit();
			this.wizardSelectAdapterPage.ResumeLayout(false);
			this.wizardSelectAdapterPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSelectNetworkAdapter)).EndInit();
			this.wizardConnectionPage.ResumeLayout(false);
			this.wizardConnectionPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picDeviceConfig)).EndInit();
			this.wizardNamingOptionsPage.ResumeLayout(false);
			this.wizardNamingOptionsPage.PerformLayout();
			this.wizardNameUnitPage.ResumeLayout(false);
			this.wizardNameUnitPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.connectionTimer)).EndInit();
			this.wizardWelcomePage.ResumeLayout(false);
			this.wizardWelcomePage.PerformLayout();
			this.ResumeLayout(false);

		}
		WizardForm wizardControl;
		System.Timers.Timer connectionTimer;
		CheckCombo checkCombo1;
		WizardWelcomePage wizardWelcomePage;
		WizardPageBase wizardConnectionPage;
		WizardFinalPage wizardFinalPage;
		WizardPageBase wizardSelectMethodPage;
		RadioButton optDirectConnect;
		RadioButton optRoutedConnection;
		Label lblDirectConnection;
		Label lblRoutedConnection;
		Label lblSelectDiscoveredUnit;
		WizardPageBase wizardNameUnitPage;
		TextBox txtUnitName;
		Label label2;
		Label label1;
        WizardPageBase lastPage;
        WizardPageBase currentPage;
        private PictureBox picDirectConnect;
        private PictureBox picRoutedConnection;
        private RadioButton optNetworkConnection;
        private Label lblNetworkConnection;
        private PictureBox picNetworkConnection;
        private Button cmdUnitProperties;
        private System.ComponentModel.IContainer components;
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "PostMessage")]
        public static extern bool PostMessage(IntPtr hWnd, [MarshalAs(UnmanagedType.U4)] int Msg, IntPtr wParam, IntPtr lParam);
        private ToolTip toolTip;
        #endregion

	}
}

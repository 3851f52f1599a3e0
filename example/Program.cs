// The example host: does the host program's part of opening the connection wizard, and no more.
using System;
using System.Collections.Generic;
using System.IO;

using Belvirix.Mars.CommonLib;
using Belvirix.Mars.ConnectionWizard;

namespace Example
{
	static class Program
	{
		/// <summary>
		/// Windows Forms dialogs, the firmware form's OpenFileDialog among them, need a
		/// single-threaded apartment thread.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// The stand-in network: the sample units copied beside this program.
			AppSettings.UnitsFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "units");

			// The units folder must be set before this point, because every search and unit lookup
			// lists that folder again on each call.
			ControlNetCom ctrlNet = new ControlNetCom();
			// Until connectToUnit runs, the unit address is 0, which finds no unit, so reads of
			// unit values come back empty.
			HostControl hostControl = new HostControl();
			// hasAccess answers true for these three accesses only.
			SecurityManager securityManager = new SecurityManager(eSecurityAccess.ChangeIPSettings, eSecurityAccess.FlashUnit, eSecurityAccess.UnlockFirmwareUpdate);
			List<int> deviceList = new List<int>();
			deviceList.Add((int)eHardwareType.Jupiter4);
			deviceList.Add((int)eHardwareType.Jupiter8);
			deviceList.Add((int)eHardwareType.Jupiter12);

			ConnWizForm wizard = new ConnWizForm(ctrlNet, hostControl, eConnectionType.direct, true, securityManager, deviceList, eHardwareType.None);
			// ShowDialog blocks until the wizard closes, so the lines below read its final state.
			wizard.ShowDialog();

			Console.WriteLine("Wizard finished: {0}", wizard.wasWizardFinished());
			SiteData site = wizard.ConnSiteData;
			if (wizard.wasWizardFinished() && site != null)
			{
				Console.WriteLine("Device name:        {0}", site.unitName);
				Console.WriteLine("Device IP address:  {0}", site.unitIPAddress);
				Console.WriteLine("Subnet mask:        {0}", site.unitSubnetMask);
				Console.WriteLine("Device MAC address: {0}", site.macAddress);
				Console.WriteLine("Adapter MAC:        {0}", site.adapterMacAddress);
				Console.WriteLine("Jupiter class:      {0}", site.jupiterHW);
				Console.WriteLine("Connect on finish:  {0}", wizard.ConnectOnFinish);
			}
		}
	}
}

/*
 * Checks the adapter page and the address helpers behind it. Two tests drive the wizard through
 * WizardDriver; the rest call ControlNetCom and IpRouteManager directly with fixed addresses.
 */
using System;

using Belvirix.Mars.CommonLib;
using Xunit;

namespace Belvirix.Mars.ConnectionWizard.Tests
{
	public class AdapterTests
	{
		[Fact]
		public void nextWithTheLoopbackAdapterSelectedReachesTheDevicePage()
		{
			using (WizardDriver driver = new WizardDriver())
			{
				driver.open(eConnectionType.direct);

				driver.goToDevices();
			}
		}

		[Fact]
		public void nextStaysDisabledUntilAnAdapterIsSelected()
		{
			using (WizardDriver driver = new WizardDriver())
			{
				driver.open(eConnectionType.network);
				driver.click("cmdNext");
				// The list fills while the test waits. The sleep and DoEvents let pending messages
				// run before Next is checked, so a late enable would still be caught.
				WizardDriver.waitFor(() => driver.find<System.Windows.Forms.ListView>("lvwAdapters").Items.Count > 0);
				System.Threading.Thread.Sleep(300);
				System.Windows.Forms.Application.DoEvents();

				Assert.False(driver.Wizard.NextButtonEnabled);
			}
		}

		[Fact]
		public void searchAddressIsTheBroadcastOfAddressAndMask()
		{
			Assert.Equal("192.168.1.255", ControlNetCom.getSearchIPStr("192.168.1.20", "255.255.255.0"));
			Assert.Equal("10.255.255.255", ControlNetCom.getSearchIPStr("10.1.2.3", "255.0.0.0"));
			Assert.Equal("172.16.5.7", ControlNetCom.formatIPAddressStr(ControlNetCom.formatIpAddress("172.16.5.7", false)));
		}

		[Fact]
		public void onlyLinkLocalAddressesAreAutoConfig()
		{
			Assert.True(IpRouteManager.isAutoConfigAddress("169.254.3.4"));
			Assert.False(IpRouteManager.isAutoConfigAddress("169.253.3.4"));
			Assert.False(IpRouteManager.isAutoConfigAddress("192.168.1.1"));
		}

		[Fact]
		public void aRouteThroughAnAddressNoAdapterHoldsFails()
		{
			Assert.True(IpRouteManager.Instance.AddRoute("169.254.0.0", "255.255.0.0", "127.0.0.1"));
			Assert.False(IpRouteManager.Instance.AddRoute("169.254.0.0", "255.255.0.0", "198.51.100.77"));
		}
	}
}

/*
 * Walks the search flow: unit files stand for devices, and the wizard is moved to the device page.
 * Tests check the rows, the selection, the summary page, the SiteData returned on finish, cancel,
 * type filtering, and how the search address and Refresh decide which units answer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Belvirix.Mars.CommonLib;
using Xunit;

namespace Belvirix.Mars.ConnectionWizard.Tests
{
	public class DeviceSearchTests
	{
		[Fact]
		public void listsTheDevicesAndFinishesWithTheChosenOnesSiteData()
		{
			using (WizardDriver driver = new WizardDriver())
			{
				driver.addUnit("a.txt", "Alpha", "169.254.1.1", "00-50-C2-00-00-01", 2, "1.0");
				driver.addUnit("b.txt", "Beta", "169.254.1.2", "00-50-C2-00-00-02", 3, "2.0");
				driver.open(eConnectionType.direct);
				driver.goToDevices();

				// Rows read name|app|model|address|MAC|version. Type 2 shows as Jupiter 8, 3 as
				// Jupiter 12, and the first row starts selected.
				Assert.Equal(new[] { "Alpha|Alpha App|Jupiter 8|169.254.1.1|00-50-C2-00-00-01|1.0", "Beta|Beta App|Jupiter 12|169.254.1.2|00-50-C2-00-00-02|2.0" }, driver.rows());
				Assert.True(driver.Devices.Items[0].Selected);

				driver.select("Beta");
				// Next may not be enabled at once after the selection, so the test polls for it.
				WizardDriver.waitFor(() => driver.Wizard.NextButtonEnabled);
				driver.click("cmdNext");
				Assert.Equal("Completing the Connection Wizard", driver.CurrentPage.Title);
				string summary = ((UtilityLibrary.Wizards.WizardFinalPage)driver.CurrentPage).Description2;
				Assert.Contains("127.0.0.1", summary);
				Assert.Contains("Beta", summary);
				Assert.Contains("169.254.1.2", summary);

				driver.click("cmdBack");
				Assert.Equal("Device Configuration", driver.CurrentPage.Title);
				// Going back keeps both rows listed.
				Assert.Equal(2, driver.rows().Count);
				driver.click("cmdNext");
				// On the final page Next acts as Finish and closes the form.
				driver.click("cmdNext");

				Assert.False(driver.Form.Visible);
				Assert.True(driver.Form.wasWizardFinished());
				SiteData site = driver.Form.ConnSiteData;
				Assert.Equal("169.254.1.2", site.unitIPAddress);
				Assert.Equal("Beta", site.unitName);
				// For this direct connection the mask is all ones and the adapter MAC is empty.
				Assert.Equal("255.255.255.255", site.unitSubnetMask);
				Assert.Equal("00-50-C2-00-00-02", site.macAddress);
				Assert.Equal("", site.adapterMacAddress);
				Assert.Equal(eJupiterHWClass.Jupiter12, site.jupiterHW);
				Assert.True(driver.Form.ConnectOnFinish);
			}
		}

		[Fact]
		public void cancelClosesTheWizardUnfinished()
		{
			using (WizardDriver driver = new WizardDriver())
			{
				driver.addUnit("a.txt", "Alpha", "169.254.1.1", "00-50-C2-00-00-01", 2, "1.0");
				driver.open(eConnectionType.direct);
				driver.goToDevices();

				driver.click("cmdCancel");

				Assert.False(driver.Form.Visible);
				Assert.False(driver.Form.wasWizardFinished());
			}
		}

		[Fact]
		public void leavesOutOtherTypesAndRepeatedMacsAndGreysOutAllButTheTargetType()
		{
			using (WizardDriver driver = new WizardDriver())
			{
				driver.addUnit("a.txt", "Four", "169.254.1.1", "00-50-C2-00-00-01", 1, "1.0");
				driver.addUnit("b.txt", "Eight", "169.254.1.2", "00-50-C2-00-00-02", 2, "1.0");
				driver.addUnit("c.txt", "Twelve", "169.254.1.3", "00-50-C2-00-00-03", 3, "1.0");
				driver.addUnit("d.txt", "Eight again", "169.254.1.4", "00-50-C2-00-00-02", 2, "1.0");
				// With these hardware arguments, the Jupiter 12 unit is left out. "Eight again" is
				// dropped for repeating Eight's MAC, and only the Jupiter 8 unit is in normal
				// colour and selected.
				driver.open(eConnectionType.direct, null, eHardwareType.Jupiter8, eHardwareType.Jupiter4, eHardwareType.Jupiter8);
				driver.goToDevices();

				Assert.Equal(2, driver.rows().Count);
				Assert.Equal("Four", driver.Devices.Items[0].Text);
				Assert.Equal(SystemColors.GrayText, driver.Devices.Items[0].ForeColor);
				Assert.Equal("Eight", driver.Devices.Items[1].Text);
				Assert.True(driver.Devices.Items[1].Selected);
			}
		}

		[Fact]
		public void searchesOnlyTheAdaptersNetworkUntilAdvancedWidensItAndRefreshSaysWhenNoneAnswer()
		{
			using (WizardDriver driver = new WizardDriver())
			{
				driver.addUnit("a.txt", "Near", "127.0.0.5", "00-50-C2-00-00-01", 2, "1.0");
				string far = driver.addUnit("b.txt", "Far", "10.1.2.3", "00-50-C2-00-00-02", 2, "1.0");
				driver.open(eConnectionType.network);
				driver.goToDevices();
				Assert.Equal(new[] { "Near" }, driver.rows().ConvertAll(r => r.Split('|')[0]));

				driver.whenShown<AdvancedSettingsForm>(dlg =>
				{
					Assert.Equal("255.0.0.0", dlg.SubnetMask);
					Assert.Equal("127.255.255.255", dlg.MultiCastIPAddress);
					dlg.MultiCastIPAddress = "255.255.255.255";
					dlg.SubnetMask = "255.255.255.255";
					WizardDriver.findIn<Button>(dlg, "cmdOK").PerformClick();
				});
				driver.click("cmdAdvancedIPSetting");
				Assert.Equal(new[] { "Near", "Far" }, driver.rows().ConvertAll(r => r.Split('|')[0]));

				File.Delete(far);
				File.Delete(Path.Combine(driver.UnitsFolder, "a.txt"));
				driver.click("cmdRefreshList");
				// With both files gone, Refresh lists one message row and Next stays disabled.
				Assert.Equal(new[] { "Search is complete.  There were no units found." }, driver.rows());
				Assert.False(driver.Wizard.NextButtonEnabled);
			}
		}
	}
}

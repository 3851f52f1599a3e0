/*
 * Drives the unit properties dialog from the device page. A unit is written as a file in the units
 * folder, and IPSettingsForm is handled in a callback set up before the click that opens it. One
 * test checks MarsRegistryFile's booleans with no form.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Belvirix.Mars.CommonLib;
using Xunit;

namespace Belvirix.Mars.ConnectionWizard.Tests
{
	public class DevicePropertiesTests
	{
		[Fact]
		public void renamesTheDeviceAndGivesItAFixedAddress()
		{
			using (WizardDriver driver = new WizardDriver())
			{
				string unit = driver.addUnit("a.txt", "Gamma", "169.254.1.3", "00-50-C2-00-00-03", 2, "1.0", "dhcp=1");
				driver.open(eConnectionType.direct);
				driver.goToDevices();
				Func<string> warning = null;
				bool shown = false;

				// The handler runs while the dialog is shown. It checks the values loaded from the
				// unit before changing them.
				driver.whenShown<IPSettingsForm>(dlg =>
				{
					shown = true;
					Assert.Equal("Gamma", dlg.DeviceName);
					Assert.Equal("169.254.1.3", dlg.IPAddress);
					Assert.Equal("255.255.0.0", dlg.SubnetMask);
					Assert.True(dlg.useDHCP);
					dlg.DeviceName = "Gamma Two";
					WizardDriver.findIn<RadioButton>(dlg, "optUseStaticIP").PerformClick();
					dlg.IPAddress = "169.254.9.9";
					// The answer is armed before OK because OK raises the fixed-address warning;
					// its text is read after the dialog closes.
					warning = driver.answerMessage(DialogResult.Yes);
					WizardDriver.findIn<Button>(dlg, "cmdOK").PerformClick();
				});
				driver.click("cmdUnitProperties");
				WizardDriver.waitFor(() => shown);

				Assert.Contains("Are you sure", warning());
				// Model, MAC and version stay, while name and address take the new values. The
				// file now stores dhcp as 0.
				Assert.Equal(new[] { "Gamma Two|Gamma App|Jupiter 8|169.254.9.9|00-50-C2-00-00-03|1.0" }, driver.rows());
				Assert.Contains("dhcp=0", File.ReadAllText(unit));
			}
		}

		[Fact]
		public void answeringNoToTheFixedAddressWarningKeepsTheDialogOpenAndChangesNothing()
		{
			using (WizardDriver driver = new WizardDriver())
			{
				string unit = driver.addUnit("a.txt", "Gamma", "169.254.1.3", "00-50-C2-00-00-03", 2, "1.0", "dhcp=1");
				string before = File.ReadAllText(unit);
				driver.open(eConnectionType.direct);
				driver.goToDevices();
				bool stillOpen = false;

				driver.whenShown<IPSettingsForm>(dlg =>
				{
					WizardDriver.findIn<RadioButton>(dlg, "optUseStaticIP").PerformClick();
					Func<string> warning = driver.answerMessage(DialogResult.No);
					WizardDriver.findIn<Button>(dlg, "cmdOK").PerformClick();
					// Reading the warning ensures it was answered No before the dialog's
					// visibility is checked.
					warning();
					stillOpen = dlg.Visible;
					WizardDriver.findIn<Button>(dlg, "cmdCancel").PerformClick();
				});
				driver.click("cmdUnitProperties");

				Assert.True(stillOpen);
				Assert.Equal(before, File.ReadAllText(unit));
			}
		}

		[Fact]
		public void aUserWithoutTheAccessGetsNoDialog()
		{
			using (WizardDriver driver = new WizardDriver())
			{
				driver.addUnit("a.txt", "Gamma", "169.254.1.3", "00-50-C2-00-00-03", 2, "1.0");
				// Only flash and firmware rights are granted, without ChangeIPSettings.
				driver.open(eConnectionType.direct, new[] { eSecurityAccess.FlashUnit, eSecurityAccess.UnlockFirmwareUpdate });
				driver.goToDevices();
				bool shown = false;
				driver.whenShown<IPSettingsForm>(dlg =>
				{
					shown = true;
					dlg.Hide();
				});

				driver.click("cmdUnitProperties");
				// The pause and DoEvents give a dialog time to appear before shown is checked.
				System.Threading.Thread.Sleep(200);
				Application.DoEvents();

				Assert.False(shown);
			}
		}

		[Fact]
		public void anUnreachableDeviceIsReported()
		{
			using (WizardDriver driver = new WizardDriver())
			{
				string unit = driver.addUnit("a.txt", "Gamma", "169.254.1.3", "00-50-C2-00-00-03", 2, "1.0");
				driver.open(eConnectionType.direct);
				driver.goToDevices();
				// Deleting the file after the list is filled makes the unit stop answering while
				// its row stays.
				File.Delete(unit);

				Func<string> message = driver.answerMessage(DialogResult.OK);
				driver.click("cmdUnitProperties");

				Assert.Equal("The device 'Gamma' is unreachable at this time", message());
			}
		}

		[Fact]
		public void registryFileBooleansReadOneTrueOrYesAndWriteOneOrZero()
		{
			MarsRegistryFile file = new MarsRegistryFile(MarsRegistryFile.getRemoteRegistryFileURI("169.254.1.3"));
			// TRUE, yes and 1 read true, while 0, no and an absent key read false. Setting dhcp
			// rewrites only its line, as 0.
			file.parse("dhcp=TRUE\na=yes\nb=1\nc=0\nd=no\n");

			Assert.True(file.getBoolValue("dhcp"));
			Assert.True(file.getBoolValue("a"));
			Assert.True(file.getBoolValue("b"));
			Assert.False(file.getBoolValue("c"));
			Assert.False(file.getBoolValue("d"));
			Assert.False(file.getBoolValue("missing"));

			file.setBoolValue("dhcp", false);
			Assert.Equal("dhcp=0\na=yes\nb=1\nc=0\nd=no\n", file.ToString());
		}
	}
}

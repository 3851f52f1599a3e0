/*
 * Checks the flash and firmware buttons on the device page. Flashing reports in a balloon whose
 * text is read back, and an upgrade runs through FirmwareUpdateForm in a callback. The user's
 * security accesses decide whether either one runs. Each unit is a file in the units folder, so
 * deleting it makes the unit stop answering.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Belvirix.Mars.CommonLib;
using Xunit;

namespace Belvirix.Mars.ConnectionWizard.Tests
{
	public class FlashAndFirmwareTests
	{
		[Fact]
		public void flashDeviceReportsSuccessThenFailureOnceTheUnitNoLongerAnswers()
		{
			using (WizardDriver driver = new WizardDriver())
			{
				string unit = driver.addUnit("a.txt", "Delta", "169.254.1.4", "00-50-C2-00-00-04", 2, "1.0");
				driver.open(eConnectionType.direct);
				driver.goToDevices();

				driver.click("cmdFlashUnit");
				Assert.Equal("The flash device command was successful.", driver.balloonText());

				// Without the file, the second flash fails while the row stays listed.
				File.Delete(unit);
				driver.click("cmdFlashUnit");
				Assert.Equal("The flash device command failed.", driver.balloonText());
			}
		}

		[Fact]
		public void upgradeFirmwareShowsTheNewVersionAndPutsTheUnitsValuesBack()
		{
			using (WizardDriver driver = new WizardDriver())
			{
				// The extra lines give the unit values that the upgrade must leave in its file.
				string unit = driver.addUnit("a.txt", "Delta", "169.254.1.4", "00-50-C2-00-00-04", 2, "1.0", "controller values=5,0,6", "analog port modes=Current,Voltage");
				string firmware = Path.Combine(driver.UnitsFolder, "..", "fw-" + Guid.NewGuid().ToString("N"));
				// The first line of the firmware file is the version the row shows afterwards. The
				// random name keeps runs apart.
				File.WriteAllText(firmware, "3.2.0\nimage\n");
				driver.open(eConnectionType.direct);
				driver.goToDevices();
				string title = null;

				driver.whenShown<FirmwareUpdateForm>(dlg =>
				{
					title = dlg.Text;
					WizardDriver.findIn<TextBox>(dlg, "txtFileName").Text = firmware;
					WizardDriver.findIn<Button>(dlg, "cmdUpdate").PerformClick();
				});
				driver.click("cmdUpgradeFirmware");
				File.Delete(firmware);

				Assert.Equal("Upgrade Firmware - Delta", title);
				// Field 5 of a row is the version.
				Assert.Equal("3.2.0", driver.rows()[0].Split('|')[5]);
				string text = File.ReadAllText(unit);
				Assert.Contains("controller values=5,0,6", text);
				Assert.Contains("analog port modes=Current,Voltage", text);
			}
		}

		[Fact]
		public void aMissingFirmwareFileIsRefusedAndChangesNothing()
		{
			using (WizardDriver driver = new WizardDriver())
			{
				string unit = driver.addUnit("a.txt", "Delta", "169.254.1.4", "00-50-C2-00-00-04", 2, "1.0");
				string before = File.ReadAllText(unit);
				driver.open(eConnectionType.direct);
				driver.goToDevices();
				string message = null;

				driver.whenShown<FirmwareUpdateForm>(dlg =>
				{
					// A path that does not exist is refused with a message. The row then still
					// reads 1.0 and the file is unchanged.
					WizardDriver.findIn<TextBox>(dlg, "txtFileName").Text = Path.Combine(driver.UnitsFolder, "no-such-file");
					Func<string> error = driver.answerMessage(DialogResult.OK);
					WizardDriver.findIn<Button>(dlg, "cmdUpdate").PerformClick();
					message = error();
					WizardDriver.findIn<Button>(dlg, "cmdClose").PerformClick();
				});
				driver.click("cmdUpgradeFirmware");

				Assert.Contains("missing or empty", message);
				Assert.Equal(before, File.ReadAllText(unit));
				Assert.Equal("1.0", driver.rows()[0].Split('|')[5]);
			}
		}

		[Fact]
		public void aUserWithoutTheAccessesNeitherFlashesNorUpgrades()
		{
			using (WizardDriver driver = new WizardDriver())
			{
				driver.addUnit("a.txt", "Delta", "169.254.1.4", "00-50-C2-00-00-04", 2, "1.0");
				// Only ChangeIPSettings is granted, so neither FlashUnit nor UnlockFirmwareUpdate
				// is present.
				driver.open(eConnectionType.direct, new[] { eSecurityAccess.ChangeIPSettings });
				driver.goToDevices();
				bool shown = false;
				driver.whenShown<FirmwareUpdateForm>(dlg =>
				{
					shown = true;
					dlg.Hide();
				});

				driver.click("cmdFlashUnit");
				driver.click("cmdUpgradeFirmware");

				// No balloon text and no dialog show that both clicks did nothing.
				Assert.Null(driver.balloonText());
				Assert.False(shown);
			}
		}
	}
}

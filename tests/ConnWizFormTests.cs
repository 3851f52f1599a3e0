/*
 * Checks the page the wizard opens on, and that the connection type passed to open checks the
 * matching radio button and no other.
 */
using System;

using Belvirix.Mars.CommonLib;
using Xunit;

namespace Belvirix.Mars.ConnectionWizard.Tests
{
	public class ConnWizFormTests
	{
		[Fact]
		public void opensOnNetworkConnectionWithTheCallersTypeChecked()
		{
			using (WizardDriver driver = new WizardDriver())
			{
				driver.open(eConnectionType.routed);

				Assert.Equal("Network Connection", driver.CurrentPage.Title);
				Assert.True(driver.find<System.Windows.Forms.RadioButton>("optRoutedConnection").Checked);
				Assert.False(driver.find<System.Windows.Forms.RadioButton>("optDirectConnect").Checked);
			}
		}
	}
}

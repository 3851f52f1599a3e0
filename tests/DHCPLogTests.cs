/*
 * Exercises DHCPLog alone, with no form. Each test builds a log over 192.168.0.x with 256 empty
 * slots and checks how addresses are handed out, found, marked and released per MAC.
 */
using System;

using Xunit;

namespace Belvirix.Mars.ConnectionWizard.Tests
{
	public class DHCPLogTests
	{
		private static DHCPLog newLog()
		{
			DHCPLog log = new DHCPLog();
			log.IPAddressFormat = "192.168.0.{0}";
			log.ClientList = new DHCPEntry[256];
			log.NextAddress = 3;
			return log;
		}

		[Fact]
		public void handsOutAddressesPerMacFromThreeOnFindsThemAgainAndReleases()
		{
			DHCPLog log = newLog();

			Assert.Equal("192.168.0.3", log.getIPAddressForMAC("00-11-22-33-44-55"));
			Assert.Equal("192.168.0.4", log.getIPAddressForMAC("00-11-22-33-44-66"));
			// A MAC that already holds a lease gets it back rather than taking host 5.
			Assert.Equal("192.168.0.3", log.getIPAddressForMAC("00-11-22-33-44-55"));
			Assert.True(log.ifIpUsedBy("192.168.0.4", "00-11-22-33-44-66"));

			log.releaseIP("192.168.0.4");
			Assert.False(log.ifIpUsedBy("192.168.0.4", "00-11-22-33-44-66"));
		}

		[Fact]
		public void aMacMarkedInLowerCaseIsFoundAgain()
		{
			DHCPLog log = newLog();

			log.markAddressAsInUse("192.168.0.10", "aa:bb:cc:dd:ee:ff");

			Assert.True(log.ifIpUsedBy("192.168.0.10", "aa:bb:cc:dd:ee:ff"));
			Assert.Equal("192.168.0.10", log.getIPAddressForMAC("aa:bb:cc:dd:ee:ff"));
		}

		[Fact]
		public void addressesOutsideThreeTo254OrOfAnotherNetworkAreIgnored()
		{
			DHCPLog log = newLog();

			log.markAddressAsInUse("192.168.0.2", "AA");
			log.markAddressAsInUse("192.168.0.255", "AA");
			log.markAddressAsInUse("10.0.0.7", "AA");

			Assert.All(log.ClientList, entry => Assert.Null(entry));
			Assert.False(log.ifIpUsedBy("10.0.0.7", "AA"));
		}

		[Fact]
		public void allLeasesAreDroppedWhenNoSlotIsFree()
		{
			DHCPLog log = newLog();
			for (int i = DHCPLog.StartingAddress; i <= DHCPLog.MaxAddress; i++)
			{
				log.markAddressAsInUse("192.168.0." + i, "MAC" + i);
			}

			// With every slot taken, a new MAC clears all leases and gets the first address, so
			// MAC4 loses .4.
			Assert.Equal("192.168.0.3", log.getIPAddressForMAC("NEW"));
			Assert.False(log.ifIpUsedBy("192.168.0.4", "MAC4"));
			Assert.True(log.ifIpUsedBy("192.168.0.3", "NEW"));
		}
	}
}

/*
 * Pairs one leased last-octet address with the MAC holding it.
 */
namespace Belvirix.Mars.ConnectionWizard
{
	public class DHCPEntry
	{
		public int		Address = 0;
		public string	MAC = "";

        public DHCPEntry()
        {
        }
	}
}

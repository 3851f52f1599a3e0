// Replacement for Belvirix.Mars.CommonLib's IP4AddressTextBox (the maker's library is not to be had here):
// a text box for one IPv4 address.
using System;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Takes digits and dots only; its Text is the address.
	/// </summary>
	public class IP4AddressTextBox : TextBox
	{
		public IP4AddressTextBox()
		{
			MaxLength = 15;
		}

		public string getIPAddressStr()
		{
			return Text.Trim();
		}

		public void setIPAddress(string ip)
		{
			Text = ip ?? "";
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !Char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
			base.OnKeyPress(e);
		}
	}
}

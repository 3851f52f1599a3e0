/*
 * A dialog for the device search's subnet mask and search address. Each property reads or writes
 * its IPv4 text box directly, so a caller sets both, shows the dialog, and reads them back once it
 * returns OK.
 */
using System;
using System.Windows.Forms;

namespace Belvirix.Mars.ConnectionWizard
{
	/// <summary>
	/// The device search's subnet mask and search address.
	/// </summary>
	public partial class AdvancedSettingsForm : Form
	{
		public AdvancedSettingsForm()
		{
			InitializeComponent();
		}

		public string SubnetMask
		{
			get
			{
				return this.txtSubnetMask.getIPAddressStr();
			}

			set
			{
				this.txtSubnetMask.setIPAddress(value);
			}
		}

		public string MultiCastIPAddress
		{
			get
			{
				return this.txtMultiCastIPAddress.getIPAddressStr();
			}

			set
			{
				this.txtMultiCastIPAddress.setIPAddress(value);
			}
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			this.Hide();
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Hide();
		}
	}
}

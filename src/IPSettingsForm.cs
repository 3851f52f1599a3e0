/*
 * Dialog for editing a device name and choosing DHCP or a static IP, subnet mask and gateway. The
 * caller sets useDHCP to the device's current mode before showing it, and the form keeps that mode
 * as a baseline. On OK, switching from DHCP to static triggers a warning unless NetworkConnection
 * was set true. OK and Cancel hide the form instead of closing it, so the caller can still read
 * the properties afterward.
 */
using System;
using System.Windows.Forms;

using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ConnectionWizard
{
	public partial class IPSettingsForm : Form
	{
		private bool mbUseNetwork = false;
		private bool mbWasUseDHCP = false;

        public IPSettingsForm()
		{
            InitializeComponent();
        }

		public bool NetworkConnection
		{
			set
			{
				mbUseNetwork = value;
			}
		}

		public bool	useDHCP
		{
			get
			{
				return optUseDHCP.Checked;
			}

			// Records the starting mode used by the OK warning. Setting Checked also fires the
			// radio handlers.
			set
			{
				mbWasUseDHCP = value;

				if (value)
				{
					optUseDHCP.Checked = true;
					staticIPGroupBox.Enabled = false;
				}
				else
				{
					optUseStaticIP.Checked = true;
					staticIPGroupBox.Enabled = true;
				}
			}
		}

		public string DeviceName
		{
			get
			{
				return this.txtDeviceName.Text;
			}

			set
			{
				this.txtDeviceName.Text = value;
			}
		}

		public string IPAddress
		{
			get
			{
				return this.txtIPAddress.Text;
			}

			set
			{
				this.txtIPAddress.Text = value;
			}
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

		public string Gateway
		{
			get
			{
				return this.txtGateway.getIPAddressStr();
			}

			set
			{
				this.txtGateway.setIPAddress(value);
			}
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			// Answering No returns with the dialog still open and DialogResult unchanged.
			if (!mbUseNetwork)
			{
				if (mbWasUseDHCP && !this.useDHCP)
				{
					string msg = "You might not be able to re-connect to this Belvirix device using a fixed IP address.  ";
					msg += "Are you sure you would like to continue?";
					string caption = ResourceMgr.getResString(ResourceStringName.STR_CAPTION);
                            
                    DialogResult aResult = MessageBox.Show(msg,
                             caption, MessageBoxButtons.YesNo,
                             MessageBoxIcon.Warning);

					if (aResult == DialogResult.No) 
					{
						return;
					}
				}
			}

			DialogResult = DialogResult.OK;
			this.Hide();
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Hide();
		}

		/// <summary>
		/// Acts only for the button that becomes checked, so the group follows whichever option was
		/// turned on.
		/// </summary>
		private void optUseDHCP_CheckedChanged(object sender, EventArgs e)
		{
			if (this.optUseDHCP.Checked)
			{
				this.staticIPGroupBox.Enabled = false;
			}
		}

		private void optUseStaticIP_CheckedChanged(object sender, EventArgs e)
		{
			if (this.optUseStaticIP.Checked)
			{
				this.staticIPGroupBox.Enabled = true;
			}
		}

		private void IPSettingsForm_Load(object sender, EventArgs e)
		{

		}
	}
}

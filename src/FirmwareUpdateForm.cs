/*
 * Sends a chosen firmware file to one unit, then writes back the controller values and analog port
 * modes the caller passed in, because sending clears them on the unit. Update ends the dialog with
 * Yes on success. A failed send leaves it open with an error, and Close ends it with Cancel.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ConnectionWizard
{
	/// <summary>
	/// Sends a firmware file to one unit, then puts the unit's controller values and analog port modes
	/// back. Ends with DialogResult.Yes once the firmware is updated.
	/// </summary>
	public partial class FirmwareUpdateForm : Form
	{
		private string m_ip;
		private HostControl m_hostControl;
		private ushort[] m_values;
		private eAnalogControlMode[] m_analogPortModes;

		public FirmwareUpdateForm(string ip, HostControl hostControl, ushort[] values, eAnalogControlMode[] analogPortModes, eHardwareType hwType)
		{
			InitializeComponent();
			m_ip = ip;
			m_hostControl = hostControl;
			m_values = values;
			m_analogPortModes = analogPortModes;
			lblDeviceAddress.Text = String.Format(lblDeviceAddress.Text, ip);
			lblDeviceType.Text = String.Format(lblDeviceType.Text, hwType);
		}

		private void cmdBrowse_Click(object sender, EventArgs e)
		{
			if (openFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				this.txtFileName.Text = openFileDialog.FileName;
			}
		}

		private void cmdUpdate_Click(object sender, EventArgs e)
		{
			string fileName = this.txtFileName.Text.Trim();
			// sendFirmware takes the file's first line as the version, so an empty file is refused
			// here before that line could be read.
			if (!File.Exists(fileName) || new FileInfo(fileName).Length == 0)
			{
				MessageBox.Show(String.Format("The firmware file '{0}' is missing or empty.", fileName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			this.Cursor = Cursors.WaitCursor;
			uint unitIP = ControlNetCom.formatIpAddress(m_ip, false);
			bool updated = m_hostControl.sendFirmware(unitIP, fileName);
			if (updated)
			{
				// The setters write to the connected unit, so it must be this unit before they
				// run; the PC address stays as it was.
				m_hostControl.connectToUnit(unitIP, m_hostControl.getPCIPAddress());
				m_hostControl.setAllControllerValues(m_values);
				m_hostControl.setAnalogPortModes(m_analogPortModes);
			}
			this.Cursor = Cursors.Default;

			if (!updated)
			{
				MessageBox.Show(String.Format("The device at {0} did not answer. Its firmware was not updated.", m_ip), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			DialogResult = DialogResult.Yes;
			this.Hide();
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Hide();
		}
	}
}

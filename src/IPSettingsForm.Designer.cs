namespace Belvirix.Mars.ConnectionWizard
{
	partial class IPSettingsForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabGeneral = new System.Windows.Forms.TabPage();
			this.label4 = new System.Windows.Forms.Label();
			this.txtDeviceName = new System.Windows.Forms.TextBox();
			this.tabIPSettings = new System.Windows.Forms.TabPage();
			this.optUseStaticIP = new System.Windows.Forms.RadioButton();
			this.staticIPGroupBox = new System.Windows.Forms.GroupBox();
			this.txtGateway = new Belvirix.Mars.CommonLib.IP4AddressTextBox();
			this.txtSubnetMask = new Belvirix.Mars.CommonLib.IP4AddressTextBox();
			this.txtIPAddress = new Belvirix.Mars.CommonLib.IP4AddressTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.optUseDHCP = new System.Windows.Forms.RadioButton();
			this.tabControl.SuspendLayout();
			this.tabGeneral.SuspendLayout();
			this.tabIPSettings.SuspendLayout();
			this.staticIPGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdOK
			// 
			this.cmdOK.Location = new System.Drawing.Point(136, 312);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(75, 23);
			this.cmdOK.TabIndex = 1;
			this.cmdOK.Text = "OK";
			this.cmdOK.UseVisualStyleBackColor = true;
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(217, 312);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.UseVisualStyleBackColor = true;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabGeneral);
			this.tabControl.Controls.Add(this.tabIPSettings);
			this.tabControl.Location = new System.Drawing.Point(12, 12);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(284, 294);
			this.tabControl.TabIndex = 0;
			// 
			// tabGeneral
			// 
			this.tabGeneral.Controls.Add(this.label4);
			this.tabGeneral.Controls.Add(this.txtDeviceName);
			this.tabGeneral.Location = new System.Drawing.Point(4, 22);
			this.tabGeneral.Name = "tabGeneral";
			this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
			this.tabGeneral.Size = new System.Drawing.Size(276, 268);
			this.tabGeneral.TabIndex = 0;
			this.tabGeneral.Text = "General";
			this.tabGeneral.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 23);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(75, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Device &Name:";
			// 
			// txtDeviceName
			// 
			this.txtDeviceName.Location = new System.Drawing.Point(87, 20);
			this.txtDeviceName.MaxLength = 31;
			this.txtDeviceName.Name = "txtDeviceName";
			this.txtDeviceName.Size = new System.Drawing.Size(183, 20);
			this.txtDeviceName.TabIndex = 1;
			// 
			// tabIPSettings
			// 
			this.tabIPSettings.Controls.Add(this.optUseStaticIP);
			this.tabIPSettings.Controls.Add(this.staticIPGroupBox);
			this.tabIPSettings.Controls.Add(this.optUseDHCP);
			this.tabIPSettings.Location = new System.Drawing.Point(4, 22);
			this.tabIPSettings.Name = "tabIPSettings";
			this.tabIPSettings.Padding = new System.Windows.Forms.Padding(3);
			this.tabIPSettings.Size = new System.Drawing.Size(276, 268);
			this.tabIPSettings.TabIndex = 1;
			this.tabIPSettings.Text = "TCP/IP Settings";
			this.tabIPSettings.UseVisualStyleBackColor = true;
			// 
			// optUseStaticIP
			// 
			this.optUseStaticIP.AutoSize = true;
			this.optUseStaticIP.Location = new System.Drawing.Point(43, 63);
			this.optUseStaticIP.Name = "optUseStaticIP";
			this.optUseStaticIP.Size = new System.Drawing.Size(162, 17);
			this.optUseStaticIP.TabIndex = 1;
			this.optUseStaticIP.TabStop = true;
			this.optUseStaticIP.Text = "&Use the following IP address:";
			this.optUseStaticIP.UseVisualStyleBackColor = true;
			this.optUseStaticIP.CheckedChanged += new System.EventHandler(this.optUseStaticIP_CheckedChanged);
			// 
			// staticIPGroupBox
			// 
			this.staticIPGroupBox.Controls.Add(this.txtGateway);
			this.staticIPGroupBox.Controls.Add(this.txtSubnetMask);
			this.staticIPGroupBox.Controls.Add(this.txtIPAddress);
			this.staticIPGroupBox.Controls.Add(this.label3);
			this.staticIPGroupBox.Controls.Add(this.label2);
			this.staticIPGroupBox.Controls.Add(this.label1);
			this.staticIPGroupBox.Location = new System.Drawing.Point(26, 66);
			this.staticIPGroupBox.Name = "staticIPGroupBox";
			this.staticIPGroupBox.Size = new System.Drawing.Size(205, 174);
			this.staticIPGroupBox.TabIndex = 17;
			this.staticIPGroupBox.TabStop = false;
			// 
			// txtGateway
			// 
			this.txtGateway.Location = new System.Drawing.Point(33, 136);
			this.txtGateway.MaximumSize = new System.Drawing.Size(141, 20);
			this.txtGateway.MinimumSize = new System.Drawing.Size(141, 20);
			this.txtGateway.Name = "txtGateway";
			this.txtGateway.Size = new System.Drawing.Size(141, 20);
			this.txtGateway.TabIndex = 5;
			// 
			// txtSubnetMask
			// 
			this.txtSubnetMask.Location = new System.Drawing.Point(33, 87);
			this.txtSubnetMask.MaximumSize = new System.Drawing.Size(141, 20);
			this.txtSubnetMask.MinimumSize = new System.Drawing.Size(141, 20);
			this.txtSubnetMask.Name = "txtSubnetMask";
			this.txtSubnetMask.Size = new System.Drawing.Size(141, 20);
			this.txtSubnetMask.TabIndex = 3;
			// 
			// txtIPAddress
			// 
			this.txtIPAddress.Location = new System.Drawing.Point(33, 38);
			this.txtIPAddress.MaximumSize = new System.Drawing.Size(141, 20);
			this.txtIPAddress.MinimumSize = new System.Drawing.Size(141, 20);
			this.txtIPAddress.Name = "txtIPAddress";
			this.txtIPAddress.Size = new System.Drawing.Size(141, 20);
			this.txtIPAddress.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(14, 120);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(49, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "&Gateway";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(14, 68);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(69, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "&Subnet mask";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(57, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "&IP address";
			// 
			// optUseDHCP
			// 
			this.optUseDHCP.AutoSize = true;
			this.optUseDHCP.Checked = true;
			this.optUseDHCP.Location = new System.Drawing.Point(43, 28);
			this.optUseDHCP.Name = "optUseDHCP";
			this.optUseDHCP.Size = new System.Drawing.Size(188, 17);
			this.optUseDHCP.TabIndex = 0;
			this.optUseDHCP.TabStop = true;
			this.optUseDHCP.Text = "&Obtain an IP address automatically";
			this.optUseDHCP.UseVisualStyleBackColor = true;
			this.optUseDHCP.CheckedChanged += new System.EventHandler(this.optUseDHCP_CheckedChanged);
			// 
			// IPSettingsForm
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(305, 343);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "IPSettingsForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Device Properties";
			this.Load += new System.EventHandler(this.IPSettingsForm_Load);
			this.tabControl.ResumeLayout(false);
			this.tabGeneral.ResumeLayout(false);
			this.tabGeneral.PerformLayout();
			this.tabIPSettings.ResumeLayout(false);
			this.tabIPSettings.PerformLayout();
			this.staticIPGroupBox.ResumeLayout(false);
			this.staticIPGroupBox.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabGeneral;
		private System.Windows.Forms.TabPage tabIPSettings;
		private System.Windows.Forms.RadioButton optUseStaticIP;
		private System.Windows.Forms.GroupBox staticIPGroupBox;
		private Belvirix.Mars.CommonLib.IP4AddressTextBox txtGateway;
		private Belvirix.Mars.CommonLib.IP4AddressTextBox txtSubnetMask;
		private Belvirix.Mars.CommonLib.IP4AddressTextBox txtIPAddress;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton optUseDHCP;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtDeviceName;
	}
}

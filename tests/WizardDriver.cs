using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Belvirix.Mars.CommonLib;
using Belvirix.Mars.ConnectionWizard;
using UtilityLibrary.Wizards;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Belvirix.Mars.ConnectionWizard.Tests
{
	/// <summary>
	/// Opens ConnWizForm over a units folder of its own and works it through its buttons, as a user would.
	/// </summary>
	public class WizardDriver : IDisposable
	{
		public readonly string UnitsFolder;
		public ConnWizForm Form;
		private Timer m_dialogTimer;

		public WizardDriver()
		{
			UnitsFolder = Path.Combine(Path.GetTempPath(), "units-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(UnitsFolder);
			AppSettings.UnitsFolder = UnitsFolder;
			AppSettings.DiscoveryRefreshWait = 0;
		}

		public static readonly eSecurityAccess[] AllAccess = { eSecurityAccess.ChangeIPSettings, eSecurityAccess.FlashUnit, eSecurityAccess.UnlockFirmwareUpdate };

		/// <summary>
		/// Writes one unit file: name, address, MAC, type, firmware, then any further key=value lines.
		/// </summary>
		public string addUnit(string file, string name, string ip, string mac, int type, string firmware, params string[] more)
		{
			string path = Path.Combine(UnitsFolder, file);
			List<string> lines = new List<string>();
			lines.Add("unit name=" + name);
			lines.Add("ip address=" + ip);
			lines.Add("net mask=255.255.0.0");
			lines.Add("ip gateway=0.0.0.0");
			lines.Add("mac address=" + mac);
			lines.Add("type=" + type);
			lines.Add("firmware=" + firmware);
			lines.Add("AppName=" + name + " App");
			lines.AddRange(more);
			File.WriteAllLines(path, lines);
			return path;
		}

		public ConnWizForm open(eConnectionType connType, eSecurityAccess[] access = null, eHardwareType target = eHardwareType.None, params eHardwareType[] types)
		{
			List<int> deviceList = new List<int>();
			foreach (eHardwareType t in (types.Length > 0 ? types : new eHardwareType[] { eHardwareType.Jupiter4, eHardwareType.Jupiter8, eHardwareType.Jupiter12 }))
			{
				deviceList.Add((int)t);
			}
			Form = new ConnWizForm(new ControlNetCom(), new HostControl(), connType, true, new SecurityManager(access ?? AllAccess), deviceList, target);
			Form.Show();
			Application.DoEvents();
			return Form;
		}

		public T find<T>(string name) where T : Control
		{
			return findIn<T>(Form, name);
		}

		public static T findIn<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}

		public WizardForm Wizard
		{
			get
			{
				return find<WizardForm>("wizardControl");
			}
		}

		public WizardPageBase CurrentPage
		{
			get
			{
				return Wizard.Pages[Wizard.PageIndex];
			}
		}

		public void click(string buttonName)
		{
			Button button = find<Button>(buttonName);
			Assert.True(button.Enabled, buttonName + " is disabled");
			button.PerformClick();
			Application.DoEvents();
		}

		public static void waitFor(Func<bool> condition)
		{
			DateTime end = DateTime.Now.AddSeconds(10);
			while (!condition() && DateTime.Now < end)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			Assert.True(condition(), "timed out");
		}

		/// <summary>
		/// From the first page: selects the loopback adapter and moves on to "Device Configuration".
		/// </summary>
		public void goToDevices()
		{
			click("cmdNext");
			Assert.Equal("Select Network Adapter", CurrentPage.Title);
			ListView adapters = find<ListView>("lvwAdapters");
			foreach (ListViewItem item in adapters.Items)
			{
				item.Selected = (item.SubItems[2].Text == "127.0.0.1");
			}
			waitFor(() => Wizard.NextButtonEnabled);
			click("cmdNext");
			Assert.Equal("Device Configuration", CurrentPage.Title);
		}

		public ListView Devices
		{
			get
			{
				return find<ListView>("lvwDiscoveredUnits");
			}
		}

		/// <summary>
		/// Each row of the device list as its cells joined by "|".
		/// </summary>
		public List<string> rows()
		{
			List<string> result = new List<string>();
			foreach (ListViewItem item in Devices.Items)
			{
				List<string> cells = new List<string>();
				foreach (ListViewItem.ListViewSubItem cell in item.SubItems)
				{
					cells.Add(cell.Text);
				}
				result.Add(String.Join("|", cells));
			}
			return result;
		}

		public void select(string deviceName)
		{
			foreach (ListViewItem item in Devices.Items)
			{
				item.Selected = (item.Text == deviceName);
			}
			Application.DoEvents();
		}

		/// <summary>
		/// Answers the next dialog of type TForm that opens (a message box: "MessageBoxForm") with answer.
		/// </summary>
		public void whenShown<TForm>(Action<TForm> answer) where TForm : Form
		{
			whenShown(typeof(TForm).Name, f => answer((TForm)f));
		}

		public void whenShown(string typeName, Action<Form> answer)
		{
			m_dialogTimer = new Timer();
			m_dialogTimer.Interval = 50;
			m_dialogTimer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms)
				{
					if (f.GetType().Name == typeName && f.Visible)
					{
						m_dialogTimer.Stop();
						answer(f);
						return;
					}
				}
			};
			m_dialogTimer.Start();
		}

		/// <summary>
		/// A private field of o (the texts that Mono's message box and tool tip show are kept so).
		/// </summary>
		public static object field(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				System.Reflection.FieldInfo f = t.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
				if (f != null)
				{
					return f.GetValue(o);
				}
			}
			throw new MissingFieldException(o.GetType().Name, name);
		}

		/// <summary>
		/// Answers the next message box with answer and returns its text once it has closed.
		/// </summary>
		public Func<string> answerMessage(DialogResult answer)
		{
			string text = null;
			whenShown("MessageBoxForm", f =>
			{
				text = (string)field(f, "msgbox_text");
				f.DialogResult = answer;
			});
			return () =>
			{
				waitFor(() => text != null);
				return text;
			};
		}

		/// <summary>
		/// The text of the balloon the form shows, or null when none shows.
		/// </summary>
		public string balloonText()
		{
			Control window = (Control)field(field(Form, "toolTip"), "tooltip_window");
			return window != null && window.Visible ? window.Text : null;
		}

		public void Dispose()
		{
			if (m_dialogTimer != null)
			{
				m_dialogTimer.Dispose();
			}
			if (Form != null)
			{
				Form.Dispose();
			}
			Directory.Delete(UnitsFolder, true);
		}
	}
}

// Replacement for Belvirix.Mars.CommonLib's MarsRegistryFile (the maker's library is not to be had here):
// a unit's registry file of key=value lines, moved to and from the unit through FtpControl.
using System;
using System.Collections.Generic;
using System.Text;

namespace Belvirix.Mars.CommonLib
{
	public class MarsRegistryFile
	{
		private string m_uri;
		private List<KeyValuePair<string, string>> m_entries = new List<KeyValuePair<string, string>>();

		public MarsRegistryFile(string uri)
		{
			m_uri = uri;
		}

		public static string getRemoteRegistryFileURI(string ip)
		{
			return "ftp://" + ip + "/registry.txt";
		}

		/// <summary>
		/// Reads the file from the unit; false when the unit can't be reached. The stand-in transfer
		/// shows no progress, so progress is not used.
		/// </summary>
		public bool loadFromUnit(object progress)
		{
			string text = FtpControl.getFile(m_uri);
			if (text == null)
			{
				return false;
			}
			parse(text);
			return true;
		}

		public bool saveToUnit(object progress)
		{
			return FtpControl.putFile(m_uri, ToString());
		}

		public void parse(string text)
		{
			m_entries.Clear();
			foreach (string line in text.Split('\n'))
			{
				int equals = line.IndexOf('=');
				if (equals > 0)
				{
					m_entries.Add(new KeyValuePair<string, string>(line.Substring(0, equals).Trim(), line.Substring(equals + 1).Trim()));
				}
			}
		}

		private int indexOf(string key)
		{
			return m_entries.FindIndex(entry => String.Equals(entry.Key, key, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// The key's value, or "" when the file has no such key.
		/// </summary>
		public string getValue(string key)
		{
			int i = indexOf(key);
			return i < 0 ? "" : m_entries[i].Value;
		}

		public void setValue(string key, string value)
		{
			KeyValuePair<string, string> entry = new KeyValuePair<string, string>(key, value ?? "");
			int i = indexOf(key);
			if (i < 0)
			{
				m_entries.Add(entry);
			}
			else
			{
				m_entries[i] = entry;
			}
		}

		/// <summary>
		/// True for "1", "true" or "yes", in any case.
		/// </summary>
		public bool getBoolValue(string key)
		{
			string value = getValue(key).ToLower();
			return value == "1" || value == "true" || value == "yes";
		}

		public void setBoolValue(string key, bool value)
		{
			setValue(key, value ? "1" : "0");
		}

		public string UnitName
		{
			get
			{
				return getValue("unit name");
			}

			set
			{
				setValue("unit name", value);
			}
		}

		public override string ToString()
		{
			StringBuilder text = new StringBuilder();
			foreach (KeyValuePair<string, string> entry in m_entries)
			{
				text.Append(entry.Key).Append('=').Append(entry.Value).Append('\n');
			}
			return text.ToString();
		}
	}
}

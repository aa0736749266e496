/*
 * Stand-in for WMI (System.Management), whose Mono build throws NotImplementedException. It answers
 * the one query the program sends, Win32_NetworkAdapterConfiguration, from this machine's own
 * adapters under /sys/class/net: each adapter's address as "AA:BB:CC:DD:EE:FF", loopback left out.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
	public class ManagementObject
	{
		private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

		public object this[string name]
		{
			get { object value; return properties.TryGetValue(name, out value) ? value : null; }
			internal set { properties[name] = value; }
		}
	}

	public class ManagementObjectCollection : IEnumerable
	{
		private readonly List<ManagementObject> items;
		internal ManagementObjectCollection(List<ManagementObject> items) { this.items = items; }
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}

	public class ManagementObjectSearcher
	{
		private const string NetFolder = "/sys/class/net";

		/// <summary>
		/// The query text is ignored here, unlike System.Management, which runs it; every search in
		/// this stub returns the /sys/class/net adapters.
		/// </summary>
		public ManagementObjectSearcher(string query) { }

		public ManagementObjectCollection Get()
		{
			List<ManagementObject> adapters = new List<ManagementObject>();
			string[] folders = Directory.GetDirectories(NetFolder);
			Array.Sort(folders, StringComparer.Ordinal);
			foreach (string folder in folders)
			{
				string addressFile = Path.Combine(folder, "address");
				if (Path.GetFileName(folder) == "lo" || !File.Exists(addressFile))
				{
					continue;
				}
				string address = File.ReadAllText(addressFile).Trim().ToUpperInvariant();
				if (address.Length == 0 || address == "00:00:00:00:00:00")
				{
					continue;
				}
				ManagementObject adapter = new ManagementObject();
				adapter["MacAddress"] = address;
				adapters.Add(adapter);
			}
			return new ManagementObjectCollection(adapters);
		}
	}
}

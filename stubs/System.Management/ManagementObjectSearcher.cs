// Stand-in for System.Management: Mono's WMI classes throw NotImplementedException.
// Only the members ClientChat calls, answering the WMI classes it queries
// (Win32_OperatingSystem, Win32_BaseBoard, Win32_Printer, Win32_SerialPort) from this machine.
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        public ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = new Dictionary<string, object>(properties, StringComparer.OrdinalIgnoreCase);
        }

        public object this[string propertyName] => GetPropertyValue(propertyName);

        public object GetPropertyValue(string propertyName)
        {
            object value;
            return properties.TryGetValue(propertyName, out value) ? value : null;
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items) { this.items = items; }

        public int Count => items.Count;

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class ManagementObjectSearcher
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString) { query = queryString; }

        /// <summary>
        /// The scope is ignored in this stub, whereas System.Management runs the query in the WMI
        /// namespace or on the machine it names.
        /// </summary>
        public ManagementObjectSearcher(string scope, string queryString) { query = queryString; }

        public ManagementObjectCollection Get()
        {
            var match = Regex.Match(query, @"\bFROM\s+(\w+)", RegexOptions.IgnoreCase);
            var wmiClass = match.Success ? match.Groups[1].Value.ToLowerInvariant() : "";
            var list = new List<ManagementObject>();
            // Only the class after FROM is read here. A WHERE clause and the selected properties
            // are ignored, and any other class gives an empty collection, whereas WMI filters by
            // the WHERE clause and fails on an unknown class.
            switch (wmiClass)
            {
                case "win32_operatingsystem":
                    list.Add(Item("Caption", OsReleaseName()));
                    break;
                case "win32_baseboard":
                    var board = ReadText("/sys/class/dmi/id/board_name");
                    list.Add(Item("Product", board, "Manufacturer", ReadText("/sys/class/dmi/id/board_vendor")));
                    break;
                case "win32_printer":
                    var defaultName = new PrinterSettings().PrinterName;
                    foreach (string name in PrinterSettings.InstalledPrinters)
                        list.Add(Item("Name", name, "Status", "Unknown", "Default", name == defaultName,
                            "Network", name.StartsWith(@"\\")));
                    break;
                case "win32_serialport":
                    foreach (var port in IO.Ports.SerialPort.GetPortNames())
                    {
                        var id = Path.GetFileName(port);
                        list.Add(Item("DeviceID", id, "PNPDeviceID", port, "Name", id, "Caption", id,
                            "Description", id, "Status", "Unknown"));
                    }
                    break;
            }
            return new ManagementObjectCollection(list);
        }

        private static ManagementObject Item(params object[] pairs)
        {
            var d = new Dictionary<string, object>();
            for (int i = 0; i + 1 < pairs.Length; i += 2)
                d[(string)pairs[i]] = pairs[i + 1];
            return new ManagementObject(d);
        }

        private static string ReadText(string path)
        {
            try { return File.Exists(path) ? File.ReadAllText(path).Trim() : null; }
            catch (Exception) { return null; }
        }

        private static string OsReleaseName()
        {
            var text = ReadText("/etc/os-release");
            var line = text?.Split('\n').FirstOrDefault(l => l.StartsWith("PRETTY_NAME="));
            return line != null ? line.Substring("PRETTY_NAME=".Length).Trim('"') : Environment.OSVersion.ToString();
        }
    }
}

// Stand-in for System.Management: WMI is a Windows service, and Mono's System.Management throws
// NotImplementedException. This answers "select * from <class>" for the three classes that uks
// asks for, from this machine's own facts as Linux shows them under /sys: the disks' serial numbers
// (Win32_PhysicalMedia), the board's serial number (Win32_BaseBoard), and one object per network
// adapter with its MAC address in WMI's form (Win32_NetworkAdapterConfiguration).
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            // Everything after " from " is taken as the class name, so a query with a where clause
            // matches no class and, like any class other than these three, gives an empty
            // collection instead of WMI's answer.
            string wmiClass = query.Substring(query.IndexOf(" from ", StringComparison.OrdinalIgnoreCase) + 6).Trim().ToLowerInvariant();
            List<ManagementObject> found = new List<ManagementObject>();
            if (wmiClass == "win32_physicalmedia")
            {
                foreach (string disk in Entries("/sys/block").Where(d => Directory.Exists(Path.Combine(d, "device"))))
                    found.Add(new ManagementObject("SerialNumber", Read(Path.Combine(disk, "serial")) ?? Read(Path.Combine(disk, "device", "serial"))));
            }
            else if (wmiClass == "win32_baseboard")
            {
                found.Add(new ManagementObject("SerialNumber", Read("/sys/class/dmi/id/board_serial")));
            }
            else if (wmiClass == "win32_networkadapterconfiguration")
            {
                foreach (string adapter in Entries("/sys/class/net"))
                {
                    string mac = Read(Path.Combine(adapter, "address"));
                    found.Add(new ManagementObject("MacAddress", mac == null || mac.Trim('0', ':') == "" ? null : mac.ToUpperInvariant()));
                }
            }
            return new ManagementObjectCollection(found);
        }

        private static IEnumerable<string> Entries(string folder)
        {
            return Directory.Exists(folder) ? Directory.GetDirectories(folder).OrderBy(d => d, StringComparer.Ordinal) : Enumerable.Empty<string>();
        }

        private static string Read(string file)
        {
            try
            {
                string text = File.ReadAllText(file).Trim();
                return text == "" ? null : text;
            }
            catch (IOException) { return null; }
            catch (UnauthorizedAccessException) { return null; }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly string name;
        private readonly object value;

        internal ManagementObject(string propertyName, object propertyValue)
        {
            name = propertyName;
            value = propertyValue;
        }

        public object this[string propertyName]
        {
            get
            {
                // Any name but the object's single property throws ArgumentException here;
                // System.Management throws ManagementException for a property that is not found.
                if (!string.Equals(propertyName, name, StringComparison.OrdinalIgnoreCase)) throw new ArgumentException("Not found", "propertyName");
                return value;
            }
        }
    }
}

// Stand-in for WMI (System.Management), which Mono lacks. A class's instances are the lines
// of wmi/<class name> in the working folder: Name=Value pairs split by ';', a bare Name is null.
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class PropertyData
    {
        public object Value;
    }

    public class ManagementObject
    {
        public Dictionary<string, PropertyData> Properties = new Dictionary<string, PropertyData>();

        public object this[string name] => Properties[name].Value;
    }

    public class ManagementObjectCollection : List<ManagementObject>, IDisposable
    {
        public ManagementObjectCollection(string className)
        {
            string file = Path.Combine("wmi", className);
            foreach (string line in File.Exists(file) ? File.ReadAllLines(file) : new string[0])
            {
                ManagementObject mo = new ManagementObject();
                foreach (string[] pair in line.Split(';').Select(p => p.Split(new[] { '=' }, 2)))
                    mo.Properties[pair[0]] = new PropertyData { Value = pair.Length > 1 ? pair[1] : null };
                Add(mo);
            }
        }

        public void Dispose() { }
    }

    public class ManagementClass : Component
    {
        string path;

        public ManagementClass(string path) { this.path = path; }

        public ManagementObjectCollection GetInstances() => new ManagementObjectCollection(path);
    }

    public class ManagementObjectSearcher : Component
    {
        string query;

        public ManagementObjectSearcher(string query) { this.query = query; }

        /// <summary>
        /// Unlike WMI, which runs the WQL query, this stub keeps only the last space-separated word
        /// as a class name, so a WHERE clause filters nothing.
        /// </summary>
        public ManagementObjectCollection Get() => new ManagementObjectCollection(query.Split(' ').Last());
    }
}

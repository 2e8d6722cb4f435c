// Stand-in for WMI (System.Management), whose Mono assembly throws NotImplementedException. It
// answers from this machine's /etc/machine-id: win32_Processor's ProcessorId is its first 16 hex
// digits in upper case, and the c: logical disk's VolumeSerialNumber the next 8. Property and
// class names are case-insensitive, as in WMI.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    /// <summary>
    /// Properties are read lazily: GetPropertyValue and the Properties indexer call Get on first
    /// use, then answer from the dictionary that Get filled.
    /// </summary>
    public class ManagementClass
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> instances = new List<ManagementObject>();
            // Any other class gives an empty collection here, whereas WMI returns the instances of
            // whichever existing class is named.
            if (path.Equals("win32_Processor", StringComparison.OrdinalIgnoreCase))
            {
                instances.Add(new ManagementObject("win32_Processor.DeviceID=\"CPU0\""));
            }
            return new ManagementObjectCollection(instances);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly string path;
        private Dictionary<string, object> values;

        public ManagementObject(string path)
        {
            this.path = path;
        }

        /// <summary>Reads the object's properties; a path that names no object here throws.</summary>
        public void Get()
        {
            string id = File.ReadAllText("/etc/machine-id").Trim().ToUpperInvariant();
            values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            string lower = path.ToLowerInvariant();
            if (lower.StartsWith("win32_processor"))
            {
                values["ProcessorId"] = id.Substring(0, 16);
            }
            else if (lower == "win32_logicaldisk.deviceid=\"c:\"")
            {
                values["VolumeSerialNumber"] = id.Substring(16, 8);
            }
            else
            {
                // Failures here and in GetPropertyValue throw InvalidOperationException, where WMI
                // throws ManagementException.
                throw new InvalidOperationException("Not found: " + path);
            }
        }

        public object GetPropertyValue(string propertyName)
        {
            if (values == null)
            {
                Get();
            }
            if (!values.ContainsKey(propertyName))
            {
                throw new InvalidOperationException("Not found: " + propertyName);
            }
            return values[propertyName];
        }

        public PropertyDataCollection Properties
        {
            get { return new PropertyDataCollection(this); }
        }
    }

    public class PropertyDataCollection
    {
        private readonly ManagementObject owner;

        internal PropertyDataCollection(ManagementObject owner)
        {
            this.owner = owner;
        }

        public PropertyData this[string propertyName]
        {
            get { return new PropertyData(owner.GetPropertyValue(propertyName)); }
        }
    }

    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}

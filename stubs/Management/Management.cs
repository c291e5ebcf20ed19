// Stand-in for System.Management (WMI is a Windows service; Mono's throws NotImplementedException):
// the members BasicCall.GetHardDiskID calls, compiled into the program in place of the framework's.
// It answers "SELECT * FROM Win32_PhysicalMedia" from this machine's disks under /sys/block
// (those backed by a device), with each disk's serial as SerialNumber (null where it has none).
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        readonly string queryString;

        public ManagementObjectSearcher(string queryString) { this.queryString = queryString; }

        public IEnumerable<ManagementObject> Get()
        {
            if (!queryString.Trim().EndsWith("Win32_PhysicalMedia", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException(queryString);
            }
            foreach (string disk in Directory.GetDirectories("/sys/block").OrderBy(d => d).Where(d => Directory.Exists(Path.Combine(d, "device"))))
            {
                string serial = new[] { Path.Combine(disk, "serial"), Path.Combine(disk, "device", "serial") }.Where(File.Exists).Select(File.ReadAllText).FirstOrDefault();
                yield return new ManagementObject(new Dictionary<string, object> { { "Tag", Path.GetFileName(disk) }, { "SerialNumber", serial } });
            }
        }
    }

    public class ManagementObject
    {
        internal ManagementObject(Dictionary<string, object> values)
        {
            Properties = values.ToDictionary(v => v.Key, v => new PropertyData(v.Value));
        }

        public Dictionary<string, PropertyData> Properties { get; private set; }
    }

    public class PropertyData
    {
        internal PropertyData(object value) { Value = value; }
        public object Value { get; private set; }
    }
}

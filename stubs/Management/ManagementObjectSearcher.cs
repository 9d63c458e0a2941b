// Stand-in for WMI's System.Management, which Mono leaves unimplemented: the disk drives of
// this machine, read from Linux's /sys/block, for the two queries that MXLicense sends.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        // The folder that lists the block devices; a test may point it at a prepared folder.
        public static string BlockDevicePath = "/sys/block";

        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString.ToLowerInvariant();
        }

        public ManagementObjectCollection Get()
        {
            var list = new List<ManagementObject>();
            var names = new List<string>();
            foreach (string path in Directory.GetDirectories(BlockDevicePath))
            {
                string name = Path.GetFileName(path);
                if (!name.StartsWith("loop") && !name.StartsWith("ram") && !name.StartsWith("zram"))
                    names.Add(name);
            }
            names.Sort(StringComparer.Ordinal);
            foreach (string name in names)
            {
                string disk = Path.Combine(BlockDevicePath, name);
                var mo = new ManagementObject();
                if (query.Contains("cim_diskdrive"))
                {
                    mo.Properties["Model"] = ReadText(Path.Combine(disk, "device", "model"));
                    mo.Properties["InterfaceType"] = InterfaceType(disk);
                }
                else if (query.Contains("win32_physicalmedia"))
                {
                    mo.Properties["SerialNumber"] = ReadText(Path.Combine(disk, "device", "serial"))
                        ?? ReadText(Path.Combine(disk, "serial")) ?? ReadVpdSerial(Path.Combine(disk, "device", "vpd_pg80"));
                }
                list.Add(mo);
            }
            return new ManagementObjectCollection(list);
        }

        // WMI's words for the bus: SATA/PATA disks are IDE, USB is USB, FireWire is 1394, the rest SCSI.
        private static string InterfaceType(string disk)
        {
            string device = RealPath(Path.Combine(disk, "device")) ?? RealPath(disk) ?? disk;
            device = device.ToLowerInvariant();
            if (device.Contains("/usb"))
                return "USB";
            if (device.Contains("/fw") || device.Contains("firewire") || device.Contains("ieee1394"))
                return "1394";
            if (device.Contains("/ata"))
                return "IDE";
            return "SCSI";
        }

        private static string ReadText(string file)
        {
            if (!File.Exists(file))
                return null;
            string text = File.ReadAllText(file).Trim();
            return text.Length > 0 ? text : null;
        }

        // SCSI inquiry page 0x80: a four-byte header, then the unit serial number.
        private static string ReadVpdSerial(string file)
        {
            if (!File.Exists(file))
                return null;
            byte[] page = File.ReadAllBytes(file);
            if (page.Length <= 4)
                return null;
            string text = System.Text.Encoding.ASCII.GetString(page, 4, Math.Min(page[3], page.Length - 4)).Trim();
            return text.Length > 0 ? text : null;
        }

        [DllImport("libc", EntryPoint = "realpath")]
        private static extern IntPtr realpath(string path, IntPtr resolved);

        [DllImport("libc", EntryPoint = "free")]
        private static extern void free(IntPtr pointer);

        private static string RealPath(string path)
        {
            IntPtr resolved = realpath(path, IntPtr.Zero);
            if (resolved == IntPtr.Zero)
                return null;
            string result = Marshal.PtrToStringAnsi(resolved);
            free(resolved);
            return result;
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
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get
            {
                object value;
                return Properties.TryGetValue(propertyName, out value) ? value : null;
            }
        }
    }
}

// Stand-in for System.Management (WMI): ManagementObjectSearcher answers the few
// "SELECT Property, ... FROM Win32_Class" queries that CalvaNo.SystemInfo makes, from this
// machine's /proc, /sys, /dev and /etc. A fact the machine does not show is an empty string.
// Compiled into PetPlanner.exe (Mono's own System.Management is not referenced).
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString) { this.queryString = queryString ?? ""; }

        /// <summary>The instances of the queried class; each holds all the facts of its class.</summary>
        public ManagementObjectCollection Get()
        {
            // Only a bare "SELECT ... FROM Class" is understood here; a WHERE clause or any other
            // WQL throws NotSupportedException, whereas System.Management runs such queries.
            Match match = Regex.Match(queryString, @"^\s*SELECT\s+.+?\s+FROM\s+(\w+)\s*$", RegexOptions.IgnoreCase);
            if (!match.Success)
            {
                throw new NotSupportedException("WQL query not answered here: " + queryString);
            }
            return new ManagementObjectCollection(WmiLinuxFacts.Instances(match.Groups[1].Value).Select(f => new ManagementObject(f)).ToList());
        }

        public void Dispose() { }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementObject>, IDisposable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects) { this.objects = objects; }

        public int Count => objects.Count;
        public IEnumerator<ManagementObject> GetEnumerator() => objects.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => objects.GetEnumerator();
        public void Dispose() { }
    }

    public class ManagementObject
    {
        /// <summary>
        /// Every value is held as a string, where WMI returns typed values (Win32_DiskDrive's
        /// Signature is a UInt32), and a missing name throws this dictionary's KeyNotFoundException
        /// rather than System.Management's ManagementException.
        /// </summary>
        private readonly Dictionary<string, string> properties;

        internal ManagementObject(Dictionary<string, string> properties) { this.properties = properties; }

        /// <summary>A property the class does not answer throws, as WMI's "Not found" does.</summary>
        public object this[string propertyName] => properties[propertyName];
    }

    /// <summary>The instances of each answered Win32 class, read from Linux.</summary>
    internal static class WmiLinuxFacts
    {
        // x86 CPUID leaf 1 EDX bits, by their /proc/cpuinfo flag names (bit 0 first).
        private static readonly string[] edxFlags =
        {
            "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep", "mtrr", "pge", "mca", "cmov",
            "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe"
        };

        internal static IEnumerable<Dictionary<string, string>> Instances(string wmiClass)
        {
            switch (wmiClass.ToUpperInvariant())
            {
                case "WIN32_PROCESSOR":
                    return new[] { Facts("ProcessorId", ProcessorId()) };
                case "WIN32_BASEBOARD":
                    return new[] { Facts("Product", Text("/sys/class/dmi/id/board_name"), "Manufacturer", Text("/sys/class/dmi/id/board_vendor")) };
                case "WIN32_BIOS":
                    return new[] { Facts("Version", Text("/sys/class/dmi/id/bios_version"), "Manufacturer", Text("/sys/class/dmi/id/bios_vendor")) };
                case "WIN32_OPERATINGSYSTEM":
                    return new[] { Facts("SerialNumber", Text("/etc/machine-id")) };
                case "WIN32_DISKDRIVE":
                    return Disks().Select(d => Facts("Signature", MbrSignature(d), "SerialNumber", DiskSerial(d))).ToList();
                case "WIN32_PHYSICALMEDIA":
                    return Disks().Select(d => Facts("SerialNumber", DiskSerial(d))).ToList();
                case "WIN32_VIDEOCONTROLLER":
                    return DisplayDevices().Select(p => Facts("Caption", PciName(p))).ToList();
                default:
                    throw new NotSupportedException("WMI class not answered here: " + wmiClass);
            }
        }

        private static Dictionary<string, string> Facts(params string[] namesAndValues)
        {
            Dictionary<string, string> facts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                facts[namesAndValues[i]] = namesAndValues[i + 1];
            }
            return facts;
        }

        private static string Text(string path)
        {
            try
            {
                return File.Exists(path) ? File.ReadAllText(path).Trim() : "";
            }
            catch (Exception)
            {
                return ""; // present but not readable (e.g. root only)
            }
        }

        /// <summary>x86: CPUID leaf 1 EDX and EAX as 16 hex digits, as Windows shows; ARM: the MIDR.</summary>
        private static string ProcessorId()
        {
            Dictionary<string, string> cpu = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in Text("/proc/cpuinfo").Split('\n').TakeWhile(l => l.Trim() != ""))
            {
                int colon = line.IndexOf(':');
                if (colon > 0) cpu[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            Func<string, long> number = key => cpu[key].StartsWith("0x") ? Convert.ToInt64(cpu[key].Substring(2), 16) : long.Parse(cpu[key], CultureInfo.InvariantCulture);
            if (cpu.ContainsKey("cpu family") && cpu.ContainsKey("model") && cpu.ContainsKey("stepping"))
            {
                long family = number("cpu family"), model = number("model");
                long eax = number("stepping") | (model & 0xF) << 4 | Math.Min(family, 15) << 8 | (model >> 4) << 16 | Math.Max(family - 15, 0) << 20;
                string[] flags = cpu.ContainsKey("flags") ? cpu["flags"].Split(' ') : new string[0];
                long edx = 0;
                // EDX is rebuilt from the flag names Linux lists, so a bit with no name in the
                // table, or a flag the kernel does not show, stays 0 here, whereas WMI reports the
                // bits CPUID itself returns.
                for (int bit = 0; bit < 32; bit++) if (edxFlags[bit] != "" && flags.Contains(edxFlags[bit])) edx |= 1L << bit;
                return (edx << 32 | eax).ToString("X16");
            }
            if (cpu.ContainsKey("CPU implementer") && cpu.ContainsKey("CPU part"))
            {
                long midr = number("CPU implementer") << 24 | (cpu.ContainsKey("CPU variant") ? number("CPU variant") : 0) << 20 | 0xFL << 16
                    | number("CPU part") << 4 | (cpu.ContainsKey("CPU revision") ? number("CPU revision") : 0);
                return midr.ToString("X16");
            }
            return "";
        }

        /// <summary>Block devices backed by a device (not loop, ram or zram), by name.</summary>
        private static IEnumerable<string> Disks()
        {
            return Directory.Exists("/sys/block")
                ? Directory.GetDirectories("/sys/block").Where(d => Directory.Exists(Path.Combine(d, "device"))).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal)
                : Enumerable.Empty<string>();
        }

        private static string DiskSerial(string disk)
        {
            foreach (string file in new[] { "serial", "device/serial", "device/wwid" })
            {
                string serial = Text("/sys/block/" + disk + "/" + file);
                if (serial != "") return serial;
            }
            return "";
        }

        /// <summary>The MBR disk signature (bytes 440-443), when the disk can be read and has an MBR.</summary>
        private static string MbrSignature(string disk)
        {
            try
            {
                byte[] sector = new byte[512];
                using (FileStream stream = File.OpenRead("/dev/" + disk))
                {
                    if (stream.Read(sector, 0, 512) != 512 || sector[510] != 0x55 || sector[511] != 0xAA) return "";
                }
                return BitConverter.ToUInt32(sector, 440).ToString(CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>PCI devices of class 03 (display controllers).</summary>
        private static IEnumerable<string> DisplayDevices()
        {
            return Directory.Exists("/sys/bus/pci/devices")
                ? Directory.GetDirectories("/sys/bus/pci/devices").Where(p => Text(Path.Combine(p, "class")).StartsWith("0x03")).OrderBy(p => p, StringComparer.Ordinal)
                : Enumerable.Empty<string>();
        }

        /// <summary>"Vendor Device" from the PCI id list, or the Windows-style PCI\VEN_xxxx&amp;DEV_xxxx.</summary>
        private static string PciName(string device)
        {
            string vendorId = Text(Path.Combine(device, "vendor")).Replace("0x", "").ToLowerInvariant();
            string deviceId = Text(Path.Combine(device, "device")).Replace("0x", "").ToLowerInvariant();
            string vendorName = null;
            foreach (string line in File.Exists("/usr/share/misc/pci.ids") ? File.ReadLines("/usr/share/misc/pci.ids") : Enumerable.Empty<string>())
            {
                if (vendorName == null && line.StartsWith(vendorId + "  ")) vendorName = line.Substring(6).Trim();
                else if (vendorName != null && !line.StartsWith("\t")) break;
                else if (vendorName != null && line.StartsWith("\t" + deviceId + "  ")) return vendorName + " " + line.Substring(7).Trim();
            }
            return "PCI\\VEN_" + vendorId.ToUpperInvariant() + "&DEV_" + deviceId.ToUpperInvariant();
        }
    }
}

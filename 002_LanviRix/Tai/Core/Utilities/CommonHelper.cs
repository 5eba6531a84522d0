/*
 * Reads identifiers of the running machine (processor, disk and network card) and makes random
 * digit codes. On Windows the first two come from WMI queries; elsewhere they are read from system
 * files, and the processor details are hashed to a short hex string. Every identifier method
 * catches all exceptions and returns "" instead, so callers must treat an empty result as unknown.
 */
using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace Tai.Core.Utilities
{
    /// <summary>
    /// This machine's identifiers (WMI on Windows; /proc, /sys and /etc elsewhere) and random codes.
    /// </summary>
    public static class CommonHelper
    {
        /// <summary>
        /// One generator is shared by all callers. Random is not thread-safe, so every use of it is
        /// locked on the generator itself.
        /// </summary>
        private static readonly Random _random = new Random();

        private static bool IsWindows
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        /// <summary>
        /// Runs the WMI query and returns the first row whose property is non-empty after trimming,
        /// or "" when no row has one.
        /// </summary>
        private static string Wmi(string query, string property)
        {
            using (var searcher = new ManagementObjectSearcher(query))
            {
                foreach (ManagementObject item in searcher.Get())
                {
                    var value = item[property];
                    if (value != null && value.ToString().Trim().Length > 0) return value.ToString().Trim();
                }
            }
            return "";
        }

        /// <summary>
        /// Tries each file in order and returns the first non-empty trimmed content. A missing,
        /// unreadable or blank file just moves on to the next, and "" means none worked.
        /// </summary>
        private static string ReadFirst(params string[] files)
        {
            foreach (var file in files)
            {
                try
                {
                    if (File.Exists(file))
                    {
                        var text = File.ReadAllText(file).Trim();
                        if (text.Length > 0) return text;
                    }
                }
                catch (Exception) { }
            }
            return "";
        }

        private static string Hex16(string text)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
                // Only the first 8 of MD5's 16 bytes are kept. BitConverter gives them as
                // "AB-CD-...", and dropping the dashes leaves 16 upper-case hex digits.
                return BitConverter.ToString(hash, 0, 8).Replace("-", "");
            }
        }

        /// <summary>
        /// The processor id (16 hex digits).
        /// </summary>
        public static string CPUID()
        {
            try
            {
                // On Windows the ProcessorId is returned as WMI gives it, not hashed.
                if (IsWindows) return Wmi("SELECT ProcessorId FROM Win32_Processor", "ProcessorId");
                var info = ReadFirst("/proc/cpuinfo");
                var keys = new[] { "vendor_id", "cpu family", "model", "stepping", "flags", "Serial", "CPU implementer", "CPU part" };
                // Each line is split at its first colon only, so a value that holds colons stays
                // whole; e.g. "model\t: 5" becomes "model=5". Distinct removes the lines that
                // repeat once per core, so the hash does not change with the core count.
                var lines = info.Split('\n')
                                .Select(l => l.Split(new[] { ':' }, 2))
                                .Where(p => p.Length == 2 && keys.Contains(p[0].Trim()))
                                .Select(p => p[0].Trim() + "=" + p[1].Trim())
                                .Distinct().ToList();
                return lines.Count == 0 ? "" : Hex16(string.Join(";", lines));
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// The serial of the first disk (or, where none is readable, the machine id).
        /// </summary>
        public static string HardDriveID()
        {
            try
            {
                if (IsWindows) return Wmi("SELECT SerialNumber FROM Win32_PhysicalMedia", "SerialNumber");
                if (Directory.Exists("/sys/block"))
                {
                    // Disks are taken in name order, so the same disk answers on every run. For
                    // each one, device/serial is tried first, then serial.
                    foreach (var disk in Directory.GetDirectories("/sys/block").OrderBy(d => d))
                    {
                        var serial = ReadFirst(Path.Combine(disk, "device", "serial"), Path.Combine(disk, "serial"));
                        if (serial.Length > 0) return serial;
                    }
                }
                return ReadFirst("/etc/machine-id", "/var/lib/dbus/machine-id");
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// The hardware address of the first working network card that has one (hex digits).
        /// </summary>
        public static string GetMACAddress()
        {
            try
            {
                // Loopback is skipped and interfaces that are up come first; the sort is stable,
                // so the system's order decides within each group. Empty and all-zero addresses
                // are passed over.
                var nic = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .OrderByDescending(n => n.OperationalStatus == OperationalStatus.Up)
                    .Select(n => n.GetPhysicalAddress().ToString())
                    .FirstOrDefault(a => a.Length > 0 && a.Any(c => c != '0'));
                return nic ?? "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// length random digits.
        /// </summary>
        public static string GenerateRandomDigitCode(int length)
        {
            var code = new StringBuilder();
            lock (_random)
            {
                // A length of 0 or less gives "". Leading zeros are kept, so the code must be
                // handled as a string, not a number; e.g. "0381" for a length of 4.
                for (int i = 0; i < length; i++) code.Append(_random.Next(0, 10));
            }
            return code.ToString();
        }
    }
}

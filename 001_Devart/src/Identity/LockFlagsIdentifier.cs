using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using HardwareLocking;
using LicenseConfiguration;
using Licensing.Identity;

namespace Identity
{
    /// <summary>
    /// The hardware id of this machine, from the parts the lock flags name (all when none are set): six groups of
    /// four uppercase hex digits. The parts are read from the system files of Linux (or the machine name), not WMI.
    /// </summary>
    internal class LockFlagsIdentifier : IProductIdentity
    {
        private LockFlagsSpec lockFlags;
        private string identifier;

        public void Initialize(LicenseSettings settings)
        {
            lockFlags = settings?.LockFlags;
            identifier = null;
        }

        public string GetIdentifier()
        {
            if (identifier == null)
                identifier = Format(cx.FeatureFlags.ats(Encoding.UTF8.GetBytes(CollectParts())));
            return identifier;
        }

        private string CollectParts()
        {
            bool all = lockFlags == null || lockFlags.GetLockFlags() == 0;
            var text = new StringBuilder();
            if (all || lockFlags.HasMac())
                text.Append(MacAddress()).Append('|');
            if (all || lockFlags.HasCpu())
                text.Append(ReadLine("/proc/cpuinfo", "model name")).Append(Environment.ProcessorCount).Append('|');
            if (all || lockFlags.HasBios())
                text.Append(ReadFile("/sys/class/dmi/id/bios_vendor")).Append('|');
            if (all || lockFlags.HasHdd())
                text.Append(ReadFile("/etc/machine-id")).Append('|');
            text.Append(Environment.MachineName);
            return text.ToString();
        }

        private static string MacAddress()
        {
            try
            {
                return NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .Select(n => n.GetPhysicalAddress().ToString())
                    .Where(a => a.Length > 0)
                    .OrderBy(a => a, StringComparer.Ordinal)
                    .FirstOrDefault() ?? string.Empty;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private static string ReadFile(string path)
        {
            try
            {
                return File.Exists(path) ? File.ReadAllText(path).Trim() : string.Empty;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private static string ReadLine(string path, string prefix)
        {
            return ReadFile(path).Split('\n').FirstOrDefault(l => l.StartsWith(prefix, StringComparison.Ordinal)) ?? string.Empty;
        }

        /// <summary>The first 12 bytes as six hyphen-joined groups of four uppercase hex digits.</summary>
        private static string Format(byte[] hash)
        {
            string hex = BitConverter.ToString(hash).Replace("-", string.Empty).Substring(0, 24);
            return string.Join("-", Enumerable.Range(0, 6).Select(i => hex.Substring(i * 4, 4)));
        }
    }
}

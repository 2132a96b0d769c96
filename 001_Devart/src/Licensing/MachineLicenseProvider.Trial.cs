using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using Microsoft.Win32;

namespace Licensing
{
    /// <summary>
    /// The deciding part of the protector check. A key licence is sought only through the code's own readers, and
    /// none verifies: the verifying key is in the protector's hidden table, which is not in the repo. What remains is
    /// what the LicenseData defaults grant: a trial of TrialLengthDays days (AllowTrial) counted from the first start,
    /// whose state is written by Install and read back. A start past the trial, with AllowTrial off, or whose state
    /// cannot be written and read back (or is there but unreadable: a lost state never restarts the trial) is refused:
    /// HandleLicenseError, and no licence.
    /// </summary>
    internal partial class MachineLicenseProvider
    {
        private const string StartValueName = "Start";

        private const string DaysValueName = "Days";

        internal License GetLicense2(LicenseContext context, Type type, object instance, bool allowExceptions, bool designTime, bool silent, bool server, string key, string name, object data, bool force, bool reserved1, bool reserved2)
        {
            LicenseData settings = new LicenseData();
            CurrentStatus = settings;
            Type checkedType = type ?? typeof(af);
            string stateName = string.IsNullOrEmpty(name) ? GetStateName(checkedType) : name;

            // Stored key licences, through the code's readers; none can verify, so none is taken.
            PayloadCipher stored = null;
            ReadRegistryLicense(ref stored, null, stateName);
            LoadLicenseFromFiles(ref stored, checkedType, stateName);
            LoadLicenseFile(ref stored, null, stateName);

            if (!settings.AllowTrial)
                return Refuse(settings);

            lock (StateLock)
            {
                PayloadCipher state;
                bool found = TryReadTrialState(stateName, out state, out bool intact);
                if (found && !intact)
                    return Refuse(settings);
                if (!found)
                {
                    state = new PayloadCipher();
                    state.StartDate = DateTime.Now;
                    state.IssuedDate = state.StartDate;
                    state.VersionNumber = 0;
                    if (!Install(ref state, checkedType, true, stateName))
                        return Refuse(settings);
                    DateTime written = state.StartDate;
                    if (!TryReadTrialState(stateName, out state, out intact) || !intact || Math.Abs((state.StartDate - written).TotalSeconds) >= 1)
                        return Refuse(settings);
                }

                double elapsed = (DateTime.Now - state.StartDate).TotalDays;
                // A first start in the future means the clock was set back.
                if (elapsed < 0 || elapsed > settings.TrialLengthDays)
                    return Refuse(settings);
                state.VersionNumber = (int)elapsed;
                if (DateTime.Now > state.IssuedDate)
                    state.IssuedDate = DateTime.Now;
                Install(ref state, checkedType, true, stateName);
                AppHost.LicenseHost.Current2().sYDRpEFaCv(state.VersionNumber);
            }
            // The lower parts (the data provider's licence calls) read the outcome of this check.
            Devart.Common.ProductLicenseState.SetGranted(true);
            return new ProviderLicense(this, key ?? "");
        }

        private static License Refuse(LicenseData settings)
        {
            HandleLicenseError(settings);
            return null;
        }

        /// <summary>The name the trial state of a licensed type is kept under.</summary>
        internal static string GetStateName(Type type)
        {
            byte[] hash = cx.FeatureFlags.ats(System.Text.Encoding.UTF8.GetBytes(type.Assembly.GetName().Name + "/" + type.FullName));
            return BitConverter.ToString(hash).Replace("-", string.Empty);
        }

        private static string GetStateKeyPath(string name)
        {
            return LicenseStrings.SettingKey01 + name + cx.FeatureFlags.GetString(290);
        }

        /// <summary>
        /// Writes the state where ReadRegistryLicense reads it: the payload in the code's own format. Its field names are
        /// in the hidden table, so it cannot carry the dates back; a trial state keeps its first start and days beside it.
        /// </summary>
        internal static bool Install(ref PayloadCipher state, Type type, bool trialState, string name)
        {
            try
            {
                string stateName = string.IsNullOrEmpty(name) ? GetStateName(type ?? typeof(af)) : name;
                using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(GetStateKeyPath(stateName)))
                {
                    if (key == null)
                        return false;
                    key.SetValue(cx.FeatureFlags.GetString(296), state.SerializeAndEncrypt(KeyBytes, IvBytes));
                    if (trialState)
                    {
                        key.SetValue(StartValueName, state.StartDate.ToUniversalTime().Ticks.ToString(CultureInfo.InvariantCulture));
                        key.SetValue(DaysValueName, state.VersionNumber.ToString(CultureInfo.InvariantCulture));
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the trial state back: found when the code's reader finds the stored payload or a first start is kept;
        /// intact when the first start reads back.
        /// </summary>
        private static bool TryReadTrialState(string name, out PayloadCipher state, out bool intact)
        {
            state = null;
            intact = false;
            ReadRegistryLicense(ref state, null, name);
            bool found = state != null;
            try
            {
                using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(GetStateKeyPath(name), false))
                {
                    if (key == null)
                        return found;
                    found = true;
                    if (state == null)
                        state = new PayloadCipher();
                    if (long.TryParse(key.GetValue(StartValueName) as string, NumberStyles.Integer, CultureInfo.InvariantCulture, out long ticks)
                        && ticks > DateTime.MinValue.Ticks && ticks < DateTime.MaxValue.Ticks
                        && int.TryParse(key.GetValue(DaysValueName) as string, NumberStyles.Integer, CultureInfo.InvariantCulture, out int days))
                    {
                        state.StartDate = new DateTime(ticks, DateTimeKind.Utc).ToLocalTime();
                        state.VersionNumber = days;
                        intact = true;
                    }
                }
            }
            catch (Exception)
            {
                intact = false;
            }
            return found;
        }

        /// <summary>A floating licence's session was lost: the licence error is reported.</summary>
        internal static void YmbGJMwKc(LicenseData license)
        {
            HandleLicenseError(license);
        }

        /// <summary>The machine's id (systemd machine id, else the machine name).</summary>
        internal static string bav()
        {
            try
            {
                if (System.IO.File.Exists("/etc/machine-id"))
                    return System.IO.File.ReadAllText("/etc/machine-id").Trim();
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            return Environment.MachineName;
        }

        /// <summary>The physical address of the first network adapter that has one (empty when none).</summary>
        internal static string bba()
        {
            try
            {
                return NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .Select(n => n.GetPhysicalAddress().ToString())
                    .FirstOrDefault(a => a.Length > 0) ?? string.Empty;
            }
            catch (NetworkInformationException)
            {
                return string.Empty;
            }
        }
    }

    /// <summary>Marker type the protector checks at initialization.</summary>
    internal class b6
    {
    }

    /// <summary>Marker type naming the protected assembly (this one).</summary>
    internal class af
    {
    }
}

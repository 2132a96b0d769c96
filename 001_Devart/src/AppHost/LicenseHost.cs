using System;
using System.IO;
using ActivationTypes;
using Licensing.Sources;

namespace AppHost
{
    /// <summary>
    /// Holds the protector's current licence state and tells its listeners when it changes. A licence file is loaded
    /// only when its signature verifies; the verifying key is in the protector's hidden table, which is not in the
    /// repo, so no file verifies and a loaded file leaves an empty, unverified state.
    /// </summary>
    internal static class LicenseHost
    {
        internal delegate void ChangedEventHandler();

        private static readonly object sync = new object();
        private static LicenseData current = new LicenseData();

        internal static event ChangedEventHandler Changed;

        /// <summary>Set once a licence check was asked for in this process.</summary>
        internal static bool kZgYwnPId5;

        internal static LicenseData Current2()
        {
            lock (sync)
                return current;
        }

        /// <summary>
        /// Loads the licence file at the path (IOException when it cannot be read now); a missing file, or one whose
        /// signature does not verify, gives an unverified state with no values.
        /// </summary>
        internal static void Load(string path)
        {
            LicenseData state = new LicenseData(LicenseSource.HDD, null, null, LicenseMessageId.ActivationFailed);
            if (File.Exists(path))
            {
                byte[] data;
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    data = new byte[stream.Length];
                    int read = 0;
                    while (read < data.Length)
                        read += stream.Read(data, read, data.Length - read);
                }
                if (!Verify(data))
                    state = new LicenseData(LicenseSource.HDD, null, null, LicenseMessageId.ActivationDenied);
            }
            lock (sync)
                current = state;
            RaiseChanged();
        }

        /// <summary>The verifying key is not in the build: nothing verifies.</summary>
        private static bool Verify(byte[] data) => VerifyingKey != null && data.Length > 0;

        private static readonly byte[] VerifyingKey = null;

        /// <summary>The licence check failed.</summary>
        internal static void NotifyLicenseFailure()
        {
            lock (sync)
                current.ikaRHh650P(LicenseMessageId.ActivationFailed);
            RaiseChanged();
        }

        /// <summary>The licence state changed (a watcher found it expired).</summary>
        internal static void EZHKe06OFg() => RaiseChanged();

        /// <summary>A licence check ended.</summary>
        internal static void rwwKxNtwbw() => RaiseChanged();

        /// <summary>A server session ended: the floating licence is no longer held.</summary>
        internal static void Qy5KUNSL2t(string sessionId)
        {
            lock (sync)
                current.RYbKGsNPZN = false;
        }

        /// <summary>The floating licence was given back.</summary>
        internal static void xZOKJb8Yc7() => RaiseChanged();

        private static void RaiseChanged() => Changed?.Invoke();
    }
}

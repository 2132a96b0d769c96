/*
 * Determines whether Windows FIPS algorithm mode is on and caches the answer in a static field
 * that CipherFactory reads. On Windows version 6 and later it asks bcrypt.dll through P/Invoke. On
 * older versions it reads the FIPSAlgorithmPolicy value under the Lsa registry key, first through
 * a helper with an asserted read permission and then directly. Under Mono nothing is queried and
 * the result stays -1.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using Microsoft.Win32;
using CryptoTransforms;

namespace CryptoTransforms
{
    internal class FipsModeDetector
    {
        /// <summary>
        /// -1 means the mode is not yet determined; after the first Windows query the field holds
        /// 0, 1 or, from the registry branch, the stored policy integer.
        /// </summary>
        private static int fipsMode = -1;

        /// <summary>
        /// Returns an NTSTATUS as a uint and writes the mode flag, which is marshalled as a
        /// one-byte bool.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("bcrypt.dll", EntryPoint = "BCryptGetFipsAlgorithmMode")]
        internal static extern uint BCryptGetFipsAlgorithmMode([System.Runtime.InteropServices.MarshalAs(
                                                    System.Runtime.InteropServices.UnmanagedType.U1)] out bool enabled);

        [SpecialName]
        public static int GetFipsMode()
        {
            // The cache check skips all work after the first result. Under Mono the test fails on
            // every call, so -1 is returned and callers fall back to RijndaelManaged.
            if (FipsModeDetector.fipsMode == -1 && !Devart.Common.Utils.MonoDetected)
            {
                if (Environment.OSVersion.Version.Major >= 6)
                {
                    bool isFipsEnabled = false;
                    uint status = 0U;
                    // Any exception from the native call, for example when bcrypt.dll cannot be
                    // loaded, is swallowed. That leaves status 0 and the flag false, which yields
                    // mode 0.
                    try
                    {
                        status = FipsModeDetector.BCryptGetFipsAlgorithmMode(out isFipsEnabled);
                    }
                    catch
                    {
                    }

                    // A failing status other than the one excluded value counts as FIPS on, so an
                    // unexpected error leans toward FIPS; status 0 or the excluded value defers to
                    // the returned flag.
                    if ((status != 0U && status != 3221225524U) || isFipsEnabled)
                    {
                        FipsModeDetector.fipsMode = 1;
                    }
                    else
                    {
                        FipsModeDetector.fipsMode = 0;
                    }
                }
                else
                {
                    // The helper's answer is stored first. The block below replaces it with the
                    // raw stored integer whenever the value exists, so a DWord of 0 gives 0 and a
                    // DWord of 1 gives 1.
                    FipsModeDetector.fipsMode = (FipsModeDetector.IsFipsPolicyEnabledInRegistry()) ? 1 : 0;
                    using (RegistryKey registryKey =
                           Registry.LocalMachine.OpenSubKey("System\\CurrentControlSet\\Control\\Lsa"))
                    {
                        if (registryKey != null)
                        {
                            object obj = registryKey.GetValue("FIPSAlgorithmPolicy");
                            if (obj != null)
                            {
                                FipsModeDetector.fipsMode = (int)obj;
                            }
                        }
                    }
                }
            }

            return FipsModeDetector.fipsMode;
        }

        /// <summary>
        /// The Assert lets this code read the Lsa key under code access security even when callers
        /// higher on the stack lack registry read permission.
        /// </summary>
        [RegistryPermission(SecurityAction.Assert,
                            Read = "HKEY_LOCAL_MACHINE\\System\\CurrentControlSet\\Control\\Lsa")]
        private static bool IsFipsPolicyEnabledInRegistry()
        {
            try
            {
                using (RegistryKey registryKey =
                       Registry.LocalMachine.OpenSubKey("System\\CurrentControlSet\\Control\\Lsa"))
                {
                    if (registryKey == null)
                    {
                        return false;
                    }

                    object obj = registryKey.GetValue("FIPSAlgorithmPolicy");
                    if (obj == null)
                    {
                        return false;
                    }

                    // A value of any kind other than DWord counts as enabled; a DWord counts as
                    // enabled when it is nonzero, so 1 gives true and 0 gives false.
                    return registryKey.GetValueKind("FIPSAlgorithmPolicy") != RegistryValueKind.DWord
                               ? true
                               : (int)obj != 0;
                }
            }
            catch (SecurityException)
            {
                // When the key cannot be read for lack of permission, FIPS mode is assumed to be
                // on.
                return true;
            }
        }
    }
}

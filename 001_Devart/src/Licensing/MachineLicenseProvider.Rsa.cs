using System;
using System.IO;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Threading;

namespace Licensing
{
    internal partial class MachineLicenseProvider
    {
        internal partial class LicenseCallbackTable
        {
            // The key parts in the order the embedded key lists them (modulus, exponent, then the private parts).
            internal LicenseCallback vpdlWYBU55 { get => Modulus; set => Modulus = value; }

            internal LicenseCallback CDklnYkUwC { get => Exponent; set => Exponent = value; }

            internal LicenseCallback LGXlNUtLx2 { get => PrimeP; set => PrimeP = value; }

            internal LicenseCallback rENltkfrxe { get => PrimeQ; set => PrimeQ = value; }

            internal LicenseCallback DDVlHJF2hC { get => DpExponent; set => DpExponent = value; }

            internal LicenseCallback D4wluITk4q { get => DqExponent; set => DqExponent = value; }

            internal LicenseCallback jSLlyGqutG { get => InverseQ; set => InverseQ = value; }

            internal LicenseCallback DDxlO3y70B { get => PrivateExponent; set => PrivateExponent = value; }

            /// <summary>Verifies the signature of the data with the public key.</summary>
            internal bool KEflFDbEaa(byte[] data, byte[] signature) => VerifyHashData(data, signature);
        }

        internal partial class LicenseCallback
        {
            /// <summary>This number to the power exponent, modulo modulus.</summary>
            internal LicenseCallback nwolUGM5jG(LicenseCallback exponent, LicenseCallback modulus)
            {
                BigInteger result = BigInteger.ModPow(ToBigInteger(this), ToBigInteger(exponent), ToBigInteger(modulus));
                byte[] little = result.ToByteArray();
                Array.Reverse(little);
                return new LicenseCallback(little.Length == 0 ? new byte[1] : little);
            }

            private static BigInteger ToBigInteger(LicenseCallback value)
            {
                BigInteger result = BigInteger.Zero;
                for (int i = (int)value.wordCount - 1; i >= 0; i--)
                    result = (result << 32) | value.words[i];
                return result;
            }
        }

        internal partial class LicenseData
        {
            private static byte[] bgo(ref int offset, byte[] data) => ReadChunk(ref offset, data);
        }

        /// <summary>The head of IP_ADAPTER_INFO (iphlpapi) up to the adapter's physical address.</summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        internal struct AdapterInfo
        {
            internal IntPtr Next;

            internal int ComboIndex;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            internal string AdapterName;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 132)]
            internal string Description;

            /// <summary>The length of the address.</summary>
            internal uint Qn79A1GN7Z;

            /// <summary>The physical address.</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            internal byte[] ycX9pPMjPh;
        }

        /// <summary>The system disk: its root's drive format and total size.</summary>
        internal static string bay()
        {
            try
            {
                var drive = new DriveInfo(Path.GetPathRoot(Environment.SystemDirectory.Length > 0 ? Environment.SystemDirectory : "/"));
                return drive.DriveFormat + drive.TotalSize;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>The operating system and the number of processors.</summary>
        internal static string bau() => Environment.OSVersion.VersionString + Environment.ProcessorCount;

        /// <summary>The machine's name and its machine id.</summary>
        internal static string bax() => Environment.MachineName + bav();

        /// <summary>
        /// Watches the stored licence after stored keys were reused: a change of the newest stored licence tells the
        /// licence host.
        /// </summary>
        internal static class ChangePoller
        {
            internal static Timer PollTimer;

            private static ulong lastUniqueId;
            private static bool seen;

            internal static void Poll(object state)
            {
                PayloadCipher stored = null;
                try
                {
                    ReadRegistryLicense(ref stored, null, DefaultName);
                }
                catch (Exception)
                {
                    return;
                }
                ulong uniqueId = stored?.UniqueId ?? 0;
                if (seen && uniqueId != lastUniqueId)
                    AppHost.LicenseHost.EZHKe06OFg();
                lastUniqueId = uniqueId;
                seen = true;
            }
        }
    }
}

/*
 * Acts as a .NET LicenseProvider whose GetLicense guards against re-entry with a static flag and
 * then runs the full check, GetLicense2, either directly or on a BackgroundWorker, with
 * EnsureInitialized and the worker callbacks doing that work under the shared SyncRoot monitor.
 * Each path ends with a call to LicenseHost.rwwKxNtwbw. Helper methods build license file paths
 * from the assembly's directory or the temp directory and turn strings into hex hash text. Each
 * instance also carries its own xorshift-style random generator, which SeedRandom must seed before
 * use. A static constructor gives every static cache and flag its starting value.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using System.Management;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using cx;
using AppHost;

namespace Licensing
{
    [DesignTimeVisible(false)]
    internal partial class MachineLicenseProvider : LicenseProvider
    {
        /// <summary>
        /// Holds the same number that GetVerificationCode returns; GetLicense compares against that
        /// literal.
        /// </summary>
        private const int VerificationCode = 1718264361;

        /// <summary>
        /// Equals 1/2^31, so a value masked to 31 bits and multiplied by it falls in [0, 1).
        /// </summary>
        private const double ReciprocalIntMax = 4.656612873077393E-10;

        /// <summary>
        /// Equals 1/2^32, which scales a full 32-bit unsigned value into [0, 1).
        /// </summary>
        private const double ReciprocalUIntMax = 2.3283064365386963E-10;

        /// <summary>
        /// SeedRandom loads this and the next two constants into the generator's second, third and
        /// fourth state words.
        /// </summary>
        private const uint SeedSecond = 842502087u;

        private const uint SeedThird = 3579807591u;

        private const uint SeedFourth = 273326509u;

        private const uint BitValue30 = 1073741824u;

        private const uint SignBitValue = 2147483648u;

        private const uint ValueOne = 1u;

        private const uint ValueTwo = 2u;

        private const uint IndexOne = 1u;

        private const uint IndexTwo = 2u;

        private const uint IndexThree = 3u;

        private const uint IndexFour = 4u;

        /// <summary>
        /// Serves as the monitor taken by EnsureInitialized and both BackgroundWorker handlers, so
        /// their GetLicense2 calls and completion steps never overlap.
        /// </summary>
        internal static object SyncRoot;

        internal static object StateLock;

        private static SortedList ProviderCache;

        private static SortedList LicenseCache;

        /// <summary>
        /// Acts as the re-entry guard for GetLicense: while it is true, nested calls get an empty
        /// ProviderLicense instead of starting another check.
        /// </summary>
        private static bool IsLicensing;

        private static bool IsInitialized;

        internal static byte[] KeyBlob;

        /// <summary>
        /// This field and the next three form the four-word state of the xorshift generator; each
        /// draw shifts them down one place and computes a new fourth word.
        /// </summary>
        private uint randomStateA;

        private uint randomStateB;

        private uint randomStateC;

        private uint randomStateD;

        private uint randomStateE;

        internal static byte[] KeyBytes;

        internal static byte[] IvBytes;

        internal static string HashPrefix;

        internal static string ProductVersionText;

        private static System.Timers.Timer RefreshTimer;

        private static DateTime LastCheckTime;

        private static byte[] CachedKeyBytes;

        private static bool IsRefreshing;

        private static string CachedKeyPrimary;

        private static string CachedKeySecondary;

        private static string CachedKeyTertiary;

        private static string CachedSerialNumber;

        private static bool IsClockChecked;

        private static bool IsNetworkChecked;

        private static object DriveLock;

        private static bool IsDriveMapped;

        private static bool IsDriveScanDone;

        private static List<DriveInfo> Drives;

        internal static bool IsDriveScanned;

        internal static int SelectedIndex;

        internal static LicenseData CurrentStatus;

        private static string CachedExecutablePath;

        internal static string DefaultName;

        internal static string ComputedFingerprint;

        private static string BoardSerialCache;

        private static bool BoardSerialLoaded;

        private static string CachedCpuIdentifier;

        private static bool CpuIdentifierLoaded;

        private static string CachedMacAddress;

        private static bool IsMachineChecked;

        private static string CachedNetworkAddress;

        private static bool IsClientChecked;

        private static Hashtable KnownAddresses;

        private static string CachedDiskIdentifier;

        private static bool DiskIdentifierLoaded;

        private static string ExpiryText;

        private static bool IsExpiryChecked;

        private static string TrialText;

        private static bool IsTrialChecked;

        private static Hashtable CacheTable;

        private static string LicenseHashText;

        private static bool IsHashChecked;

        private static string StoredKeyText;

        private static bool IsStoredKeyChecked;

        /// <summary>
        /// Sets every static field before any member is used; strings start empty, lists and tables
        /// start empty, and SelectedIndex starts at -1.
        /// </summary>
        static MachineLicenseProvider()
        {
            SyncRoot = new object();
            StateLock = new object();
            ProviderCache = new SortedList();
            LicenseCache = new SortedList();
            IsLicensing = false;
            IsInitialized = false;
            KeyBlob = new byte[0];
            // Placeholder key material; the real values are supplied separately.
            KeyBytes = new byte[32];
            IvBytes = new byte[16];
            HashPrefix = "";
            ProductVersionText = "";
            CachedKeyBytes = new byte[0];
            IsRefreshing = false;
            CachedKeyPrimary = string.Empty;
            CachedKeySecondary = string.Empty;
            CachedKeyTertiary = string.Empty;
            CachedSerialNumber = string.Empty;
            IsClockChecked = false;
            IsNetworkChecked = false;
            DriveLock = new object();
            IsDriveMapped = false;
            IsDriveScanDone = false;
            Drives = new List<DriveInfo>();
            IsDriveScanned = false;
            SelectedIndex = -1;
            CurrentStatus = null;
            CachedExecutablePath = null;
            DefaultName = "";
            ComputedFingerprint = "";
            BoardSerialCache = "";
            BoardSerialLoaded = false;
            CachedCpuIdentifier = "";
            CpuIdentifierLoaded = false;
            CachedMacAddress = "";
            IsMachineChecked = false;
            CachedNetworkAddress = "";
            IsClientChecked = false;
            KnownAddresses = new Hashtable();
            CachedDiskIdentifier = "";
            DiskIdentifierLoaded = false;
            ExpiryText = "";
            IsExpiryChecked = false;
            TrialText = "";
            IsTrialChecked = false;
            CacheTable = new Hashtable();
            LicenseHashText = "";
            IsHashChecked = false;
            StoredKeyText = "";
            IsStoredKeyChecked = false;
        }

        [DllImport("user32.dll")]
        internal static extern bool EnableWindow(IntPtr p0, bool p1);

        /// <summary>
        /// Fills the StringBuilder with a module path, taking the buffer capacity as the last
        /// argument.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern uint GetModuleFileName([In] IntPtr p0, [Out] StringBuilder p1, [In][MarshalAs(UnmanagedType.U4)] int p2);

        // kernel32 is absent under Mono: the process is ended through the managed fallback, so the check stays in force.
        internal static bool TerminateProcess(IntPtr p0, int p1) => Devart.Common.UnsafeNativeMethods.TerminateProcess(p0, p1);

        internal static IntPtr GetCurrentProcess() => Devart.Common.UnsafeNativeMethods.GetCurrentProcess();

        [DllImport("kernel32", SetLastError = true)]
        private static extern uint GetFileSize(uint p0, IntPtr p1);

        [DllImport("kernel32", SetLastError = true)]
        private static extern uint ReadFile(uint p0, byte[] p1, uint p2, ref uint p3, IntPtr p4);

        /// <summary>
        /// The uint-handle CreateFile overload matches GetFileSize, ReadFile, WriteFile and
        /// CloseHandle, which also take the handle as uint; the IntPtr overload below differs only
        /// in its handle and flag types.
        /// </summary>
        [DllImport("kernel32", SetLastError = true)]
        private static extern uint CreateFile(string p0, uint p1, uint p2, IntPtr p3, uint p4, uint p5, IntPtr p6);

        [DllImport("kernel32.dll")]
        private static extern IntPtr CreateFile(string p0, uint p1, int p2, IntPtr p3, int p4, int p5, IntPtr p6);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool WriteFile(uint p0, byte[] p1, uint p2, ref uint p3, IntPtr p4);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(uint p0);

        /// <summary>
        /// Takes a buffer pointer and its size by reference, so the size can be read back through
        /// p1.
        /// </summary>
        [DllImport("iphlpapi.dll", CharSet = CharSet.Ansi)]
        internal static extern int GetAdaptersInfo(IntPtr p0, ref long p1);

        /// <summary>
        /// Returns the value that GetLicense compares with the constant to choose between the
        /// background-worker path and the direct call.
        /// </summary>
        private static int GetVerificationCode()
        {
            return 1718264361;
        }

        private void LicenseWorkerDoWork(object c, DoWorkEventArgs e)
        {
            // Unpacks the argument array in the order GetLicense packs it: context, type,
            // instance, flag; oo[3] must be a boxed bool or the cast throws.
            object[] oo = (object[])e.Argument;
            LicenseContext lo = oo[0] as LicenseContext;
            Type to = oo[1] as Type;
            object aso = oo[2];
            bool ao = (bool)oo[3];
            bool lck = false;
            try
            {
                // Passing lck by reference lets the finally block release the monitor only when it
                // was actually acquired.
                Monitor.Enter(SyncRoot, ref lck);
                // The result becomes RunWorkerCompletedEventArgs.Result for the completion
                // handler.
                e.Result = GetLicense2(lo, to, aso, ao, false, false, false, "", "", null, false, false, false);
            }
            finally
            {
                if (lck)
                {
                    Monitor.Exit(SyncRoot);
                }
            }
        }

        private void LicenseWorkerCompleted(object c, RunWorkerCompletedEventArgs e)
        {
            bool lck = false;
            try
            {
                Monitor.Enter(SyncRoot, ref lck);
                // Makes the same closing call that GetLicense makes after a direct check, here
                // under SyncRoot.
                LicenseHost.rwwKxNtwbw();
            }
            finally
            {
                if (lck)
                {
                    Monitor.Exit(SyncRoot);
                }
            }
        }

        public override License GetLicense(LicenseContext c, Type e, object f, bool l)
        {
            // Sets this LicenseHost flag before anything else, so it is set even on the re-entrant
            // early return.
            LicenseHost.kZgYwnPId5 = true;
            if (IsLicensing)
            {
                return new MachineLicenseProvider.ProviderLicense(this, "");
            }
            IsLicensing = true;
            bool flag = true;
            // A design-time context clears flag, so the background-worker path is taken only for
            // runtime or null contexts.
            if (c != null && c.UsageMode == LicenseUsageMode.Designtime)
            {
                flag = false;
            }
            if (GetVerificationCode() != 1718264361)
            {
                BackgroundWorker backgroundWorker;
                if (flag)
                {
                    backgroundWorker = new BackgroundWorker();
                    backgroundWorker.DoWork += new DoWorkEventHandler(LicenseWorkerDoWork);
                    backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LicenseWorkerCompleted);
                    backgroundWorker.RunWorkerAsync(new object[]
                    {
                        c,
                        e,
                        f,
                        l
                    });
                    // The caller gets an empty ProviderLicense at once while the worker runs
                    // GetLicense2 in the background.
                    return new MachineLicenseProvider.ProviderLicense(this, "");
                }
            }
            License license = GetLicense2(c, e, f, l, false, false, false, "", "", null, false, false, false);
            // Clears the re-entry guard only after GetLicense2 returns, so any GetLicense calls
            // made during the check take the early return.
            IsLicensing = false;
            LicenseHost.rwwKxNtwbw();
            return license;
        }

        internal static void EnsureInitialized()
        {
            // The flag is set before the monitor is taken, so a call made while GetLicense2 is
            // still running returns at once instead of recursing.
            if (!IsInitialized)
            {
                IsInitialized = true;
                bool lck = false;
                try
                {
                    Monitor.Enter(SyncRoot, ref lck);
                    // Runs the check on a fresh provider with no license context, type b6, and
                    // true passed for both the instance and the final flag argument.
                    new MachineLicenseProvider().GetLicense2(null, typeof(b6), true, true, false, false, false, "", "", null, false, false, false);
                    LicenseHost.rwwKxNtwbw();
                }
                finally
                {
                    if (lck)
                    {
                        Monitor.Exit(SyncRoot);
                    }
                }
            }
        }

        /// <summary>
        /// Uses format string 0 with the application directory and the assembly name joined to c by
        /// text 26; GetMachineLicensePath differs only in using format string 32.
        /// </summary>
        internal static string GetUserLicensePath(string c)
        {
            string text = GetApplicationDirectory(LicenseManager.CurrentContext);
            return string.Format(FeatureFlags.atu(0), text, typeof(af).Assembly.GetName().Name + FeatureFlags.atu(26) + c);
        }

        internal static string GetMachineLicensePath(string c)
        {
            string text = GetApplicationDirectory(LicenseManager.CurrentContext);
            return string.Format(FeatureFlags.atu(32), text, typeof(af).Assembly.GetName().Name + FeatureFlags.atu(26) + c);
        }

        internal static string GetTempLicensePath(string c)
        {
            // Fills the same format as GetUserLicensePath, but with the system temp directory in
            // place of the application directory.
            return string.Format(FeatureFlags.atu(0), Path.GetTempPath(), typeof(af).Assembly.GetName().Name + FeatureFlags.atu(26) + c);
        }

        internal static string ComputeHashHex(string c)
        {
            // Null or empty input gives an empty string without hashing.
            if (c == null || c.Length == 0)
            {
                return string.Empty;
            }
            // Encoding.Default depends on the runtime and system code page, so the same text can
            // give different bytes, and so a different hash, on another machine.
            byte[] bytes = Encoding.Default.GetBytes(c);
            byte[] array = FeatureFlags.ats(bytes);
            // BitConverter.ToString writes each byte as two hex digits joined by hyphens; Replace
            // then strips every occurrence of text 60 from that string.
            return BitConverter.ToString(array).Replace(FeatureFlags.atu(60), "");
        }

        internal static string GetApplicationDirectory(LicenseContext c)
        {
            string text = null;
            // At design time, the type-resolution service supplies the assembly's real location,
            // which takes priority over the runtime lookups below.
            if (c != null)
            {
                ITypeResolutionService typeResolutionService = (ITypeResolutionService)c.GetService(typeof(ITypeResolutionService));
                if (typeResolutionService != null)
                {
                    text = Path.GetDirectoryName(typeResolutionService.GetPathOfAssembly(typeof(af).Assembly.GetName()));
                }
            }
            if (text != null)
            {
                return text;
            }
            text = typeof(af).Assembly.CodeBase;
            // When the CodeBase starts with text 66, that text is removed to leave a path;
            // otherwise the module's fully qualified file name is used.
            if (text.StartsWith(FeatureFlags.atu(66)))
            {
                text = text.Replace(FeatureFlags.atu(66), "");
            }
            else
            {
                text = typeof(af).Module.FullyQualifiedName;
            }
            return Path.GetDirectoryName(text);
        }

        internal void SeedRandom(int c)
        {
            // The three fixed constants keep the state nonzero even for seed 0; an all-zero
            // xorshift state would produce zeros forever.
            this.randomStateA = (uint)c;
            this.randomStateB = 842502087u;
            this.randomStateC = 3579807591u;
            this.randomStateD = 273326509u;
        }

        internal int NextRandomInt()
        {
            uint num = this.randomStateA ^ this.randomStateA << 11;
            this.randomStateA = this.randomStateB;
            this.randomStateB = this.randomStateC;
            this.randomStateC = this.randomStateD;
            this.randomStateD = (this.randomStateD ^ this.randomStateD >> 19 ^ (num ^ num >> 8));
            // Masking to 31 bits gives a non-negative int; int.MaxValue is rejected and redrawn,
            // so results lie in 0 to 2147483646.
            uint num2 = this.randomStateD & 2147483647u;
            if (num2 == 2147483647u)
            {
                return this.NextRandomInt();
            }
            return (int)num2;
        }

        internal int NextRandomBelow(int c)
        {
            // A negative bound throws, while a bound of 0 always yields 0.
            if (c < 0)
            {
                throw new Exception(FeatureFlags.atu(86) + c.ToString() + FeatureFlags.atu(112));
            }
            uint num = this.randomStateA ^ this.randomStateA << 11;
            this.randomStateA = this.randomStateB;
            this.randomStateB = this.randomStateC;
            this.randomStateC = this.randomStateD;
            this.randomStateD = (this.randomStateD ^ this.randomStateD >> 19 ^ (num ^ num >> 8));
            uint num2 = this.randomStateD & 2147483647u;
            // The result lies in [0, c): for c = 10 and the largest masked value 2147483647,
            // 4.6566e-10 × 2147483647 × 10 is just under 10 and truncates to 9.
            return (int)(4.656612873077393E-10 * (double)num2 * (double)c);
        }

        internal int NextRandomBetween(int c, int e)
        {
            int num = this.NextRandomBetweenCore(c, e);
            // Any value outside [c, e] from the core routine is replaced by e, so callers always
            // receive a value within the inclusive range.
            if (num < c || num > e)
            {
                return e;
            }
            return num;
        }

        private int NextRandomBetweenCore(int c, int e)
        {
            if (c > e)
            {
                throw new Exception(FeatureFlags.atu(164));
            }
            uint num = this.randomStateA ^ this.randomStateA << 11;
            this.randomStateA = this.randomStateB;
            this.randomStateB = this.randomStateC;
            this.randomStateC = this.randomStateD;
            // e - c overflows to a negative number when the range is wider than int.MaxValue, for
            // example c = -2147483648 and e = 2147483647, where it wraps to -1.
            int num2 = e - c;
            if (num2 < 0)
            {
                uint num3 = this.randomStateD = (this.randomStateD ^ this.randomStateD >> 19 ^ (num ^ num >> 8));
                // For that wide case, the full 32-bit draw is scaled by 1/2^32 and the difference
                // is taken in double, so the offset spans the whole range without int overflow.
                return c + (int)(2.3283064365386963E-10 * (double)num3 * ((double)e - (double)c));
            }
            uint num4 = this.randomStateD = (this.randomStateD ^ this.randomStateD >> 19 ^ (num ^ num >> 8));
            uint num5 = num4 & 2147483647u;
            // Example: c = 5, e = 15, masked draw 2^30 gives 0.5 × 10 = 5, so the result is 10;
            // when c equals e the offset is always 0.
            return c + (int)(4.656612873077393E-10 * (double)num5 * (double)num2);
        }

        internal double NextRandomDouble()
        {
            uint num = this.randomStateA ^ this.randomStateA << 11;
            this.randomStateA = this.randomStateB;
            this.randomStateB = this.randomStateC;
            this.randomStateC = this.randomStateD;
            uint num2 = this.randomStateD = (this.randomStateD ^ this.randomStateD >> 19 ^ (num ^ num >> 8));
            uint num3 = num2 & 2147483647u;
            // The 31-bit draw is at most 2^31 - 1, so the result is in [0, 1) and never reaches 1.
            return 4.656612873077393E-10 * num3;
        }

        internal void FillRandomBytes(byte[] c)
        {
            // Works on local copies of the state for speed and writes them back at the end, so the
            // instance advances exactly once per four bytes produced.
            uint num = this.randomStateA;
            uint num2 = this.randomStateB;
            uint num3 = this.randomStateC;
            uint num4 = this.randomStateD;
            int i = 0;
            int num5 = c.Length - 3;
            uint num6;
            // Stopping at Length - 3 writes only complete four-byte groups, each draw stored low
            // byte first; a 6-byte array fills indices 0 to 3 here.
            while (i < num5)
            {
                num6 = (num ^ num << 11);
                num = num2;
                num2 = num3;
                num3 = num4;
                num4 = (num4 ^ num4 >> 19 ^ (num6 ^ num6 >> 8));
                c[i++] = (byte)num4;
                c[i++] = (byte)(num4 >> 8);
                c[i++] = (byte)(num4 >> 16);
                c[i++] = (byte)(num4 >> 24);
            }
            // Any 1 to 3 leftover bytes take one more draw and keep only its low bytes, so the
            // 6-byte example fills indices 4 and 5 from that draw. An empty array skips both steps
            // and leaves the state unchanged.
            if (i < c.Length)
            {
                num6 = (num ^ num << 11);
                num = num2;
                num2 = num3;
                num3 = num4;
                num4 = (num4 ^ num4 >> 19 ^ (num6 ^ num6 >> 8));
                c[i++] = (byte)num4;
                if (i < c.Length)
                {
                    c[i++] = (byte)(num4 >> 8);
                    if (i < c.Length)
                    {
                        c[i++] = (byte)(num4 >> 16);
                        if (i < c.Length)
                        {
                            c[i] = (byte)(num4 >> 24);
                        }
                    }
                }
            }
            this.randomStateA = num;
            this.randomStateB = num2;
            this.randomStateC = num3;
            this.randomStateD = num4;
        }

        internal uint NextRandomUInt()
        {
            uint num = this.randomStateA ^ this.randomStateA << 11;
            this.randomStateA = this.randomStateB;
            this.randomStateB = this.randomStateC;
            this.randomStateC = this.randomStateD;
            // Returns all 32 bits of the new fourth state word without masking.
            return this.randomStateD = (this.randomStateD ^ this.randomStateD >> 19 ^ (num ^ num >> 8));
        }

        internal int NextRandomNonNegative()
        {
            uint num = this.randomStateA ^ this.randomStateA << 11;
            this.randomStateA = this.randomStateB;
            this.randomStateB = this.randomStateC;
            this.randomStateC = this.randomStateD;
            // Unlike NextRandomInt, this keeps 2147483647 as a possible result instead of
            // redrawing it.
            return (int)((this.randomStateD = (this.randomStateD ^ this.randomStateD >> 19 ^ (num ^ num >> 8))) & 2147483647u);
        }
    }
}

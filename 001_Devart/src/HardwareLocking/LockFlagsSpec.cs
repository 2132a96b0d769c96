using System;

namespace HardwareLocking
{
    /// <summary>
    /// Represents a structure that contains lock flags that should be set for hardware activation.
    /// </summary>
    internal class LockFlagsSpec
    {
        #region Fields

        /// <summary>
        /// Each flag has a long and a short token, and Parse accepts either. ToString always writes
        /// the long form, so "M|C" round-trips as "MAC|CPU".
        /// </summary>
        const string MacLockFlag = "MAC";
        const string MacLockFlagShort = "M";
        const string CpuLockFlag = "CPU";
        const string CpuLockFlagShort = "C";
        const string BiosLockFlag = "BIOS";
        const string BiosLockFlagShort = "B";
        const string MainboardLockFlag = "MAINBOARD";
        const string MainboardLockFlagShort = "MB";
        const string OSLockFlag = "OS";
        const string OSLockFlagShort = "O";
        const string HDDLockFlag = "HDD";
        const string HDDLockFlagShort = "H";

        Devart.LicensingService.LockFlags lockFlags;

        #endregion Fields

        protected LockFlagsSpec()
        {
        }

        protected LockFlagsSpec(Devart.LicensingService.LockFlags lockflags)
        {
            SetLockFlags(lockflags);
        }

        #region Properties

        public Devart.LicensingService.LockFlags GetLockFlags()
        {
            return lockFlags;
        }

        void SetLockFlags(Devart.LicensingService.LockFlags value)
        {
            lockFlags = value;
        }

        public bool HasCpu() => GetLockFlags().HasFlag(Devart.LicensingService.LockFlags.CPU);

        public bool HasBios() => GetLockFlags().HasFlag(Devart.LicensingService.LockFlags.BIOS);

        public bool HasHdd() => GetLockFlags().HasFlag(Devart.LicensingService.LockFlags.HDD);

        public bool HasMac() => GetLockFlags().HasFlag(Devart.LicensingService.LockFlags.MAC);

        public bool HasMainboard() => GetLockFlags().HasFlag(Devart.LicensingService.LockFlags.Mainboard);

        public bool HasOs() => GetLockFlags().HasFlag(Devart.LicensingService.LockFlags.OS);

        #endregion Properties

        #region StringToLockFlags

        /// <summary>
        /// Tokens are separated by "|" and matched case-insensitively after upper-casing. Unknown
        /// or empty tokens add Empty and are ignored, so "hdd||xyz" yields HDD alone. A null
        /// argument throws NullReferenceException.
        /// </summary>
        public static LockFlagsSpec Parse(string flags)
        {
            Devart.LicensingService.LockFlags lockflags = Devart.LicensingService.LockFlags.Empty;

            // Whitespace is not trimmed, so "HDD | MAC" yields no flags at all: " MAC" and "HDD "
            // match nothing.
            foreach (string flag in flags.ToUpperInvariant().Split('|'))
            {
                lockflags |= ParseFlag(flag);
            }

            return Create(lockflags);
        }

        public static LockFlagsSpec Create(Devart.LicensingService.LockFlags lockflags)
        {
            return new LockFlagsSpec(lockflags);
        }

        /// <summary>
        /// The output order is fixed: HDD, MAC, MAINBOARD, BIOS, CPU, OS, whatever order the input
        /// used. Empty flags produce an empty string, and parsing that string yields Empty again.
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            if (GetLockFlags().HasFlag(Devart.LicensingService.LockFlags.HDD))
                sb.Append(HDDLockFlag);
            if (GetLockFlags().HasFlag(Devart.LicensingService.LockFlags.MAC))
            {
                if (sb.Length > 0)
                    sb.Append("|");
                sb.Append(MacLockFlag);
            }
            if (GetLockFlags().HasFlag(Devart.LicensingService.LockFlags.Mainboard))
            {
                if (sb.Length > 0)
                    sb.Append("|");
                sb.Append(MainboardLockFlag);
            }
            if (GetLockFlags().HasFlag(Devart.LicensingService.LockFlags.BIOS))
            {
                if (sb.Length > 0)
                    sb.Append("|");
                sb.Append(BiosLockFlag);
            }
            if (GetLockFlags().HasFlag(Devart.LicensingService.LockFlags.CPU))
            {
                if (sb.Length > 0)
                    sb.Append("|");
                sb.Append(CpuLockFlag);
            }
            if (GetLockFlags().HasFlag(Devart.LicensingService.LockFlags.OS))
            {
                if (sb.Length > 0)
                    sb.Append("|");
                sb.Append(OSLockFlag);
            }

            return sb.ToString();
        }

        static Devart.LicensingService.LockFlags ParseFlag(string flag)
        {
            switch (flag)
            {
                case HDDLockFlag:
                case HDDLockFlagShort:
                    return Devart.LicensingService.LockFlags.HDD;
                case MacLockFlag:
                case MacLockFlagShort:
                    return Devart.LicensingService.LockFlags.MAC;
                case MainboardLockFlag:
                case MainboardLockFlagShort:
                    return Devart.LicensingService.LockFlags.Mainboard;
                case OSLockFlag:
                case OSLockFlagShort:
                    return Devart.LicensingService.LockFlags.OS;
                case CpuLockFlag:
                case CpuLockFlagShort:
                    return Devart.LicensingService.LockFlags.CPU;
                case BiosLockFlag:
                case BiosLockFlagShort:
                    return Devart.LicensingService.LockFlags.BIOS;
                default:
                    return Devart.LicensingService.LockFlags.Empty;
            }
        }

        #endregion StringToLockFlags
    }
}

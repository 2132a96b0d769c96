using System.Collections.Generic;
using ActivationTypes;
using Licensing.Sources;

namespace AppHost
{
    /// <summary>
    /// The protector's licence state: its status, where the licence came from, and the values of a verified licence
    /// file (none without one).
    /// </summary>
    internal class LicenseData
    {
        private readonly Dictionary<string, object> keyValues = new Dictionary<string, object>();
        private LicenseMessageId status = LicenseMessageId.ActivationFailed;
        private LicenseSource source = LicenseSource.Inbuilt;
        private int trialDays;
        private int level;

        public LicenseData()
        {
        }

        public LicenseData(LicenseSource source, string hardwareId, IDictionary<string, object> values, LicenseMessageId status)
        {
            this.source = source;
            HardwareID = hardwareId;
            this.status = status;
            if (values != null)
                foreach (KeyValuePair<string, object> pair in values)
                    keyValues[pair.Key] = pair.Value;
        }

        public string HardwareID { get; private set; }

        /// <summary>The state belongs to a floating licence held through a server session.</summary>
        public bool RYbKGsNPZN { get; set; }

        /// <summary>The message of the last session event.</summary>
        public LicenseMessageId T7GKbeJ3G0 { get; set; }

        public LicenseMessageId GetStatus() => status;

        public Dictionary<string, object> GetKeyValues() => keyValues;

        public Dictionary<string, object> GetProperties() => keyValues;

        /// <summary>Sets the status.</summary>
        public void ikaRHh650P(LicenseMessageId value) => status = value;

        /// <summary>The status.</summary>
        public LicenseMessageId h7ERt5kcco() => status;

        /// <summary>Where the licence came from.</summary>
        public LicenseSource OqyR4f1yiY() => source;

        /// <summary>Records the status of a licence kept on disk.</summary>
        public void XT0RGlft93(LicenseMessageId value)
        {
            if (source == LicenseSource.HDD)
                status = value;
        }

        /// <summary>Records the status of a licence held by an external assembly.</summary>
        public void VTJROkNKLB(LicenseMessageId value)
        {
            if (source == LicenseSource.ExternalAssembly)
                status = value;
        }

        /// <summary>The days of the trial used so far.</summary>
        public void sYDRpEFaCv(int days) => trialDays = days;

        public int TrialDays => trialDays;

        /// <summary>The polling level reached (seconds without an answer).</summary>
        public void mOisFAfLO9(int value) => level = value;

        public int Level => level;
    }
}

/*
 * Reports a product as unlicensed: every validity, expiry and evaluation flag is false, owner,
 * hardware id and expiration are null, and the license type is fixed.
 */
namespace Licensing.Unlicensed
{
    using System;
    using System.Collections;
    using Devart.Shell;
    using aw;
    using Licensing.Status;

    internal class UnlicensedLicenseInfo : ILicenseInfo2
    {
        private readonly string id;
        private readonly string edition;

        private readonly SortedList props;

        public UnlicensedLicenseInfo(string id)
        {
            // The id serves as both source and edition; it must be assigned before the list below
            // is built, because its Edition entry reads this field.
            this.id = edition = id;
            this.props = new SortedList
            {
                { "Edition", Edition },
                { "Culture", "en-US" }
            };
        }

        public string GetSource() => id;

        public bool Licensed => false;

        public string LicenseNumber => string.Empty;

        public string Edition => edition;

        public string HardwareID => null;

        /// <summary>
        /// GetProperties and GetKeyValues return the same SortedList instance, so a change made
        /// through one is visible through the other.
        /// </summary>
        public SortedList GetProperties() => props;

        public LicenseType Type => LicenseType.DbForgePostgreSQLStd;

        public LicenseType AnalyticsLicenseType => Type;

        public ILicenseOwner Owner => null;

        public bool EvaluationEnabled => false;

        public DateTime? ExpirationDate => null;

        public bool IsExpired => false;

        public bool IsPendingActivation() => false;

        public bool CheckLicenseValid() => false;

        public bool HasExpired() => false;

        public SortedList GetKeyValues() => props;

        public void Refresh()
        {
        }
    }
}

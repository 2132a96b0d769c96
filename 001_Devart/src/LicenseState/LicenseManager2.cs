/*
 * Holds the process-wide current license and a separate current edition in static fields. License
 * details are read straight from the license object, and ApplyLicense replaces it and then
 * refreshes it. Most members dereference License directly and need ApplyLicense to have run;
 * IsLicensed checks for null. HardwareID comes from the resolved product identity service instead.
 */
using Licensing.Identity;
using Licensing.Status;
using ServiceLocation;

namespace LicenseState
{
    internal static class LicenseManager2
    {
        private static string currentEdition;
        private static ILicenseInfo2 license;
        #region properties:
        public static string HardwareID
        {
            get
            {
                return ServiceContainer.Resolve<IProductIdentity>().GetIdentifier();
            }
        }

        public static string LicenseNumber
        {
            get
            {
                return License.LicenseNumber;
            }
        }

        public static bool IsEvaluationEnabled()
        {
            return License.EvaluationEnabled;
        }

        public static string GetLicenseEdition()
        {
            return License.Edition;
        }

        public static string GetCurrentEdition()
        {
            return currentEdition;
        }

        /// <summary>
        /// This edition is independent of License.Edition; ProductLicense sets it from the license
        /// settings during initialization.
        /// </summary>
        public static void SetCurrentEdition(string value)
        {
            currentEdition = value;
        }

        public static bool IsLicensed()
        {
            return License != null && License.Licensed;
        }

        public static bool IsLicenseExpired()
        {
            return License.IsExpired;
        }

        public static System.DateTime? ExpirationDate
        {
            get
            {
                return License.ExpirationDate;
            }
        }

        public static Devart.Shell.ILicenseOwner GetLicenseOwner()
        {
            return License.Owner;
        }

        public static ILicenseInfo2 License
        {
            get
            {
                return license;
            }

            private set
            {
                license = value;
            }
        }
        #endregion

        /// <summary>
        /// The new license is stored before Refresh is called. Passing null stores null and then
        /// throws when Refresh is called on it.
        /// </summary>
        public static void ApplyLicense(ILicenseInfo2 sourceLicenseInfo)
        {
            License = sourceLicenseInfo;
            License.Refresh();
        }
    }
}

using System.Configuration;
using HardwareLocking;
using Licensing.Registry;

namespace LicenseConfiguration
{
    /// <summary>
    /// Represents the summary of information necessary for licences to work as expected.
    /// </summary>
    internal class LicenseSettings
    {
        #region fields

        string endlPoint;
        bool secureProtocol;
        string activationConfig;
        int licenseCheckStatusPeriod;
        string culture;
        string licenseFolder;

        #endregion fields

        #region Properties

        public string GetServiceUrl()
        {
            return endlPoint;
        }

        void SetServiceUrl(string value)
        {
            endlPoint = value;
        }

        public bool GetSecureProtocol()
        {
            return secureProtocol;
        }

        void SetSecureProtocol(bool value)
        {
            secureProtocol = value;
        }

        public string GetActivationConfig()
        {
            return activationConfig;
        }

        void SetActivationConfig(string value)
        {
            activationConfig = value;
        }

        public int GetCheckPeriod()
        {
            return licenseCheckStatusPeriod;
        }

        void SetCheckPeriod(int value)
        {
            licenseCheckStatusPeriod = value;
        }

        public string GetCulture()
        {
            return culture;
        }

        void SetCulture(string value)
        {
            culture = value;
        }

        public string GetLicenseFolder()
        {
            return licenseFolder;
        }

        void SetLicenseFolder(string value)
        {
            licenseFolder = value;
        }

        public LockFlagsSpec LockFlags { get; private set; }

        public bool DeleteInvalidLicense { get; private set; }

        #endregion Properties

        /// <summary>
        /// The settings of the program's configuration file, then those the licence store keeps for the product.
        /// </summary>
        public LicenseSettings(Devart.Shell.IProductInfo productInfo, ILicenseStore licenseStore)
        {
            // Licence files are kept in the user's application data unless the configuration names an existing folder.
            string folder = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "Licenses");
            System.IO.Directory.CreateDirectory(folder);
            SetLicenseFolder(folder);
            SetAppConfigSettings(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None));
            DeserializeSettings(productInfo, licenseStore);
        }

        #region Serialization/Deserialization LicenseSettings

        /// <summary>
        /// Each key is optional. A missing key leaves the current value in place, and so does an
        /// unparsable bool or int, such as secureProtocol="yes" or checkStatusPeriod="10s".
        /// </summary>
        void SetAppConfigSettings(System.Configuration.Configuration config)
        {
            if (config.AppSettings == null)
                return;

            if (config.AppSettings.Settings["activationServiceWebApi"] != null)
                SetServiceUrl(config.AppSettings.Settings["activationServiceWebApi"].Value);

            bool secureProtocol;
            if (config.AppSettings.Settings["secureProtocol"] != null && bool.TryParse(config.AppSettings.Settings["secureProtocol"].Value, out secureProtocol))
                SetSecureProtocol(secureProtocol);

            if (config.AppSettings.Settings["culture"] != null)
                SetCulture(config.AppSettings.Settings["culture"].Value);

            if (config.AppSettings.Settings["activationConfig"] != null)
                SetActivationConfig(config.AppSettings.Settings["activationConfig"].Value);

            int licenseCheckStatusPeriod;
            // There is no range check, so zero or a negative period is stored as given.
            if (config.AppSettings.Settings["checkStatusPeriod"] != null && int.TryParse(config.AppSettings.Settings["checkStatusPeriod"].Value, out licenseCheckStatusPeriod))
                SetCheckPeriod(licenseCheckStatusPeriod);

            if (config.AppSettings.Settings["licenseFolder"] != null)
            {
                // The folder is kept only if it already exists at load time. A path that does not
                // exist yet leaves the previous value in place, null by default.
                string folder = config.AppSettings.Settings["licenseFolder"].Value;

                if (System.IO.Directory.Exists(folder))
                    SetLicenseFolder(folder);
            }
        }

        /// <summary>
        /// LockFlags stays null unless the store returns a record, so callers must handle a missing
        /// value.
        /// </summary>
        void DeserializeSettings(Devart.Shell.IProductInfo productInfo, ILicenseStore licenseStore)
        {
            var lockFlags = licenseStore.GetRecord(productInfo);
            if (lockFlags != null)
                this.LockFlags = lockFlags;

            // DeleteInvalidLicense is set from the store's activation state, whatever its name
            // suggests.
            this.DeleteInvalidLicense = licenseStore.IsActivated(productInfo);
        }

        #endregion Serialization/Deserialization LicenseSettings
    }
}

namespace bv
{
    /// <summary>
    /// Why an activation or deactivation failed (None: it did not).
    /// </summary>
    internal enum ActivationErrorCode
    {
        None,
        Unknown,
        NetworkError,
        CannotFindActivationServer,
        ServerNotFound,
        ServerError,
        ClientError,
        InvalidActivationKey,
        InvalidLicense,
        InvalidRegistrationPeriod,
        InvalidVersion,
        ProductVersionNotSupported,
        LicenseExpired,
        LicenseNotFound,
        LicenseFileNotCreated,
        ProductLicenseNotFound,
        MasterKeyNotFound,
        NoSuchLicense,
        NoAvailableSlots,
        HardwareLimitExceeded,
        BuildNotFound,
        ErrorWhileActivating,
        ErrorLocalFilesManipulations
    }
}

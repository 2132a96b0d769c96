namespace ActivationTypes
{
    /// <summary>
    /// The state of the protector's licence: valid, or why not.
    /// </summary>
    internal enum LicenseMessageId
    {
        Valid,
        ActivationFailed,
        ActivationDenied,
        SessionTimeout,
        Expired,
        ExpiredWithHelp,
        TrialExpired,
        TrialExpiredWithHelp
    }
}

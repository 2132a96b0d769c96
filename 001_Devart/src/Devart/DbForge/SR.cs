namespace Devart.DbForge
{
    /// <summary>
    /// Named texts of the studio (SR). The resource table they come from is not in the repo, so each text is its
    /// key name.
    /// </summary>
    internal static class SR
    {
        internal static string ActivationActiveLicenseRequired => nameof(ActivationActiveLicenseRequired);

        internal static string EditionChangedMessageBoxText => nameof(EditionChangedMessageBoxText);

        internal static string LicenseFilesFilter => "License files (*.lic)|*.lic|All files (*.*)|*.*";

        internal static string NewQueryBuilderCmdText => nameof(NewQueryBuilderCmdText);

        internal static string NewQueryBuilderNewCmdText => nameof(NewQueryBuilderNewCmdText);

        internal static string ProductActivationHttpStatusCode => nameof(ProductActivationHttpStatusCode);

        internal static string ProductActivationManual => nameof(ProductActivationManual);

        internal static string ProductActivationOnline => nameof(ProductActivationOnline);

        internal static string RestrictedFunctionalityDetails => nameof(RestrictedFunctionalityDetails);

        internal static string RestrictedFunctionalityMessage => nameof(RestrictedFunctionalityMessage);
    }
}

namespace Devart.DbForge
{
    /// <summary>
    /// Named texts of the studio (TrialRes). The resource table they come from is not in the repo, so each text is its
    /// key name.
    /// </summary>
    internal static class TrialRes
    {
        internal static string ActivationForm_ActivationHelp => nameof(ActivationForm_ActivationHelp);

        internal static string ActivationForm_ActivationRequest => nameof(ActivationForm_ActivationRequest);

        internal static string ActivationForm_EnterActivationKey => nameof(ActivationForm_EnterActivationKey);

        internal static string ActivationForm_ToStartUsing => nameof(ActivationForm_ToStartUsing);

        internal static string ActivationForm_btLoad_Text => nameof(ActivationForm_btLoad_Text);

        internal static string ActivationForm_btnActivate_Text => nameof(ActivationForm_btnActivate_Text);

        internal static string ActivationForm_btnRestat_Text => nameof(ActivationForm_btnRestat_Text);

        internal static string ActivationForm_btnUseExpress_Text => nameof(ActivationForm_btnUseExpress_Text);

        internal static string ActivationForm_lbTitle_Text => nameof(ActivationForm_lbTitle_Text);

        internal static string ActivationForm_this_Text => nameof(ActivationForm_this_Text);

        internal static string DeactivationForm_btnDeactivate_Text => nameof(DeactivationForm_btnDeactivate_Text);

        internal static string DeactivationForm_lbText_Text => nameof(DeactivationForm_lbText_Text);

        internal static string DeactivationForm_lbTitle_Text => nameof(DeactivationForm_lbTitle_Text);

        internal static string DeactivationForm_this_Text => nameof(DeactivationForm_this_Text);

        internal static string EditionChangedForm_btnRestartLater_Text => nameof(EditionChangedForm_btnRestartLater_Text);

        internal static string EditionChangedForm_btnRestartNow_Text => nameof(EditionChangedForm_btnRestartNow_Text);

        internal static string EditionChangedForm_lbTitle_Text => nameof(EditionChangedForm_lbTitle_Text);

        internal static string LicenseInformation_lbInfoLine1_Text => nameof(LicenseInformation_lbInfoLine1_Text);

        internal static string ProductDeactivationSuccess => nameof(ProductDeactivationSuccess);
    }
}

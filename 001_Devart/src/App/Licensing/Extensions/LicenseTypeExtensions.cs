/*
 * Maps the four known LicenseType values to English display names.
 */
using aw;

namespace App.Licensing.Extensions
{
    internal static class LicenseTypeExtensions
    {
        public static string ToDisplayName(this LicenseType type)
        {
            switch (type)
            {
                case LicenseType.None:
                    return "None";
                case LicenseType.Perpetual:
                    return "Perpetual";
                case LicenseType.Subscription:
                    return "Subscription";
                case LicenseType.Trial:
                    return "Trial";
                default:
                    // Any other value returns null, so callers must handle null.
                    return null;
            }
        }
    }
}

namespace Devart.DbForge.Core
{
    /// <summary>
    /// The edition the product info answers as "ProductEditionSite": the licence in force gives it (a licence file's
    /// edition, or "Exp" on the Express path); with none in force it is the edition of the build, the full one.
    /// </summary>
    internal static class ProductEdition
    {
        internal const string BuildEdition = "Ent";

        internal const string EditionSiteKey = "ProductEditionSite";

        internal static string GetEditionSite()
        {
            if (LicenseState.LicenseManager2.IsLicensed())
            {
                string edition = LicenseState.LicenseManager2.GetLicenseEdition();
                if (!string.IsNullOrEmpty(edition))
                    return edition;
            }
            return BuildEdition;
        }
    }
}

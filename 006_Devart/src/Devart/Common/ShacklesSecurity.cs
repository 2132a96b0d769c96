namespace Devart.Common
{
  /// <summary>
  /// The provider's licence call before an SSH or SSL transport is set up. Like ProductLicense it
  /// consults the program's own licence state and refuses when none is granted.
  /// </summary>
  internal static class ShacklesSecurity
  {
    public static void SecurityCheck(int kind)
    {
      if (!ProductLicenseState.IsGranted)
        throw new Devart.Data.PostgreSql.PgSqlException(CryptoTransforms.ErrorMessages.GetString("LicenseNotGranted"));
    }
  }
}

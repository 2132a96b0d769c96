namespace Devart.Common
{
  /// <summary>
  /// The provider's licence call at the start of every physical connect. It consults the
  /// program's own licence state (set by the program's licence check) and stops the connect when
  /// no licence is granted. The argument is passed through as the caller gives it.
  /// </summary>
  internal static class ProductLicense
  {
    public static void Check(int kind)
    {
      if (!ProductLicenseState.IsGranted)
        throw new Devart.Data.PostgreSql.PgSqlException(CryptoTransforms.ErrorMessages.GetString("LicenseNotGranted"));
    }
  }
}

namespace CryptoTransforms
{
  internal class PgSqlProviderManifest : PgSqlMetaDataFactory
  {
  }
}

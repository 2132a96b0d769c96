using Devart.Data.PostgreSql;

namespace CryptoTransforms
{
  internal class PgSqlProviderManifest : PgSqlMetaDataFactory
  {
  }
}

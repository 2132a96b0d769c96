using System.Text;
using Devart.Data.PostgreSql;

namespace CryptoTransforms
{
  /// <summary>The schema collections of one server version (PgSqlMetaDataFactory for that version).</summary>
  internal class PgSqlProviderManifest : PgSqlMetaDataFactory
  {
    private readonly Encoding encoding;

    public PgSqlProviderManifest(string serverVersion, Encoding encoding)
      : base(serverVersion, PgSqlUtils.NormalizeServerVersion(serverVersion))
    {
      this.encoding = encoding;
    }
  }
}

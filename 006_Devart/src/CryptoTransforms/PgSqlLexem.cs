namespace CryptoTransforms
{
  internal class PgSqlLexem
  {
  }
}

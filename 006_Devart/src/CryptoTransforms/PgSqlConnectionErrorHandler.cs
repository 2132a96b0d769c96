using System;
using Devart.Data.PostgreSql;

namespace CryptoTransforms
{
  /// <summary>
  /// A failed read or write on the session's transport means the connection is gone: it is
  /// reported as a PgSqlException with SQLSTATE 08006 (connection failure).
  /// </summary>
  internal class PgSqlConnectionErrorHandler : ConnectionErrorHandler
  {
    public static readonly new PgSqlConnectionErrorHandler Instance = new PgSqlConnectionErrorHandler();

    private PgSqlConnectionErrorHandler()
    {
    }

    public override void ThrowIoError(Exception exception)
    {
      if (exception is PgSqlException)
        throw exception;
      throw new PgSqlException(exception.Message, "08006", exception);
    }
  }
}

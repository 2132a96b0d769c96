/*
 * A single shared instance serves as the transports' exception factory. Read and write failures
 * are wrapped as PgSqlException with SQLSTATE 08006 before base handling, while close and connect
 * failures pass through unchanged.
 */
using System;
using Devart.Common;
using Devart.Security;

namespace Devart.Data.PostgreSql
{
  internal class PgSqlVioExceptionFactory : VioExceptionFactory
  {
    public static readonly PgSqlVioExceptionFactory Instance = new PgSqlVioExceptionFactory();

    private PgSqlVioExceptionFactory()
    {
    }

    public override void RaiseCloseException(Exception ex)
    {
      base.RaiseCloseException(ex);
    }

    public override void RaiseConnectException(Exception ex)
    {
      base.RaiseConnectException(ex);
    }

    public override void RaiseReadException(Exception ex)
    {
      PgSqlException dbEx = new PgSqlException(ex.Message, "08006", ex);
      base.RaiseReadException(dbEx);
    }

    public override void RaiseWriteException(Exception ex)
    {
      PgSqlException dbEx = new PgSqlException(ex.Message, "08006", ex);
      base.RaiseWriteException(dbEx);
    }
  }
}

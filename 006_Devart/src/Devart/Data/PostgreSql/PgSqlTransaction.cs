using System;
using System.Data;
using System.Data.Common;

namespace Devart.Data.PostgreSql
{
  /// <summary>A transaction: BEGIN (with the isolation level) when created, COMMIT or ROLLBACK through its connection.</summary>
  public class PgSqlTransaction : DbTransaction
  {
    private PgSqlConnection connection;
    private readonly IsolationLevel isolationLevel;

    internal PgSqlTransaction(PgSqlConnection connection, IsolationLevel isolationLevel)
    {
      this.connection = connection;
      this.isolationLevel = isolationLevel;
      using (PgSqlCommand command = new PgSqlCommand(GetBeginText(isolationLevel), connection))
      {
        command.UnpreparedExecute = true;
        command.ExecuteNonQuery();
      }
      connection.SetTransaction(this);
    }

    private static string GetBeginText(IsolationLevel isolationLevel)
    {
      switch (isolationLevel)
      {
        case IsolationLevel.ReadUncommitted: return "BEGIN ISOLATION LEVEL READ UNCOMMITTED";
        case IsolationLevel.ReadCommitted: return "BEGIN ISOLATION LEVEL READ COMMITTED";
        case IsolationLevel.RepeatableRead: return "BEGIN ISOLATION LEVEL REPEATABLE READ";
        case IsolationLevel.Serializable:
        case IsolationLevel.Snapshot: return "BEGIN ISOLATION LEVEL SERIALIZABLE";
        default: return "BEGIN";
      }
    }

    public new PgSqlConnection Connection
    {
      get { return connection; }
    }

    protected override DbConnection DbConnection
    {
      get { return connection; }
    }

    public override IsolationLevel IsolationLevel
    {
      get { return isolationLevel; }
    }

    private void CheckActive()
    {
      if (connection == null || connection.GetTransaction() != this)
        throw new InvalidOperationException(CryptoTransforms.ErrorMessages.GetString("TransactionCompleted"));
    }

    public override void Commit()
    {
      CheckActive();
      PgSqlConnection owner = connection;
      owner.Commit();
      owner.SetTransaction(null);
      connection = null;
    }

    public override void Rollback()
    {
      CheckActive();
      PgSqlConnection owner = connection;
      try
      {
        owner.Rollback();
      }
      finally
      {
        owner.SetTransaction(null);
        connection = null;
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && connection != null && connection.GetTransaction() == this && connection.State == ConnectionState.Open)
      {
        try
        {
          Rollback();
        }
        catch (Exception)
        {
        }
      }
      base.Dispose(disposing);
    }
  }
}

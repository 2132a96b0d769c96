/*
 * Represents a user-written query in a PostgreSQL comparison as a derived table. Its columns are
 * PgSqlColumn objects. Cloning builds a new query with the same name, SQL and connection, then
 * copies the remaining state onto it.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.DbForge.DbObjects.PostgreSql;
using Devart.Shell;

namespace Devart.DbForge.Compare.PostgreSql;

public class PgDbCustomQuery : DbCustomQuery
{
  /// <summary>
  /// Wraps the query text as a derived table aliased t, so "SELECT 1" becomes "(SELECT 1) t".
  /// </summary>
  public override string BorderedSourceText => string.Format("({0}) t", SourceTextInternal);

  public PgDbCustomQuery(IIocContainer container)
    : base(container)
  {
  }

  private PgDbCustomQuery(IIocContainer container, string name, string sourceText, IDataConnectionSupport connectionSupport)
    : base(container, name, sourceText, connectionSupport)
  {
  }

  public override IDbColumn CreateColumn()
  {
    return new PgSqlColumn(base.Container, string.Empty, this);
  }

  public override IDbObject CloneTo(IDbObject destinationObject)
  {
    PgDbCustomQuery pgDbCustomQuery = new PgDbCustomQuery(base.Container, Name, base.Sql, base.ConnectionSupport);
    CopyTo(pgDbCustomQuery, false);
    return pgDbCustomQuery;
  }
}

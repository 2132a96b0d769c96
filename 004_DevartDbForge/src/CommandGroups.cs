/*
 * Adds one PostgreSQL database comparison name to the inherited command groups.
 */
using Devart.DbForge.Common;


namespace Devart.DbForge
{
  public class CommandGroups : CommonCommandGroups
  {
    public const string PgSqlDatabaseCompare = "PgSqlDatabaseCompare";
  }
}

/*
 * Adapts the script-execution wizard for PostgreSQL: construction switches on the inherited
 * ignoreAll flag, and the single-database warning is read from PostgreSQL string resources.
 */
using System.Runtime.CompilerServices;
using Devart.Shell;

namespace Devart.DbForge.SchemaTools.PostgreSql
{
  public class PgSqlExecuteScriptWizard : ExecuteScriptWizard
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public PgSqlExecuteScriptWizard(IIocContainer container) : base(container)
    {
      this.ignoreAll = true;
    }

    public override string SingleDatabaseExecutionWarning
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Overrides the base warning so PostgreSQL wording is shown instead.
        return Devart.DbForge.PostgreSql.PgSqlSR.WarningExecuteToDatabase;
      }
    }
  }
}

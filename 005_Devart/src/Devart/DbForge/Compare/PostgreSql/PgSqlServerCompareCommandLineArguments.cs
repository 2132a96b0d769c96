/*
 * Builds the PostgreSQL compare argument set from the generic one. It adds options for
 * single-transaction execution, disabling DDL triggers, ignoring serial columns, disabling rules
 * and bulk insert, each paired with a short command-line name, and it removes the option for
 * restoring constraints with check.
 */
namespace Devart.DbForge.Compare.PostgreSql
{
    public class PgSqlServerCompareCommandLineArguments : CompareCommandLineArguments
    {
        public PgSqlServerCompareCommandLineArguments()
        {
            base.AddOption("ExecuteAsSingleTransaction", "tran", true);
            base.AddOption("DisableDdlTriggers", "noddl", true);
            base.AddOption("IgnoreSerialColumns", "miserial", true);
            base.AddOption("DisableRules", "norules", true);
            base.AddOption("BulkInsert", "bulk");
            base.RemoveOption("RestoreConstraintsWithCheck");
        }
    }
}

/*
 * Declares two option groups for the query profiler feature, one extending the SQL profiler
 * options and one extending the diagramming options.
 */
using Devart.DbForge.Diagramming;
using Devart.Shell;

namespace Devart.DbForge
{
    [OptionGroup(Name = "PostgreSqlProfiler", Feature = "QueryProfilerModule")]
    public class PgSqlProfilerOptionGroup : SqlProfilerOptionGroup
    {
    }

    [OptionGroup(Name = "ProfilerPageSettings", Feature = "QueryProfilerModule")]
    public class SqlProfilerPageOptionGroup : DiagrammingOptionsGroup
    {
    }
}

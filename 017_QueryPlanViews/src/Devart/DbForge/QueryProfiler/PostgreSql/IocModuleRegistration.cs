/*
 * Binds the PostgreSQL plan profiler, its results control and its history serializer in the
 * container, each to the contract or base type it serves.
 */
using Devart.Shell;
using Devart.DbForge.QueryProfiler;

namespace Devart.DbForge.QueryProfiler.PostgreSql
{
	[IocRegistration(Feature = "QueryProfilerModule")]
	public class IocModuleRegistration : IIocModuleRegistration
	{
		public void Register(IIocContainerBuilder builder)
		{
			builder.Register<QueryPlanViews.PgSqlQueryProfiler, IQueryProfiler>();
			builder.Register<QueryPlanViews.PgSqlProfilerControl, IQueryProfilerControl>();
			builder.Register<QueryPlanViews.PgSqlHistorySerializer, SqlProfilerHistorySerializer>();
		}
	}
}

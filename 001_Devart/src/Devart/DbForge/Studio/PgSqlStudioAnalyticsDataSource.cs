/*
 * Supplies fixed product version and data-source values as an anonymous object for startup
 * analytics.
 */
namespace Devart.DbForge.Studio;

using Devart.AnalyticsCore;
using Devart.Shell;

[AnalyticsStartupDataSource]
public class PgSqlStudioAnalyticsDataSource : IAnalyticsStartupDataSource
{
	public object GetData()
	{
		return new
		{
			ProductVersion = "2.3",
			DataSource = "mssql"
		};
	}
}

/*
 * Report-format helper for PostgreSQL comparisons that adds HTML to the enabled report types.
 */
using Devart.DbForge.DbObjectModels.Controllers.PostgreSql;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
	public class PgSqlComparisonReportFormatHelper : ComparisonReportFormatHelper
	{
		public PgSqlComparisonReportFormatHelper(IIocContainer container) : base(container)
		{
		}

		public override void Initialize(ComparisonType comparisonType)
		{
			base.Initialize(comparisonType);
			// Bitwise OR keeps whatever report types the base enabled and only adds HTML.
			base.OptionGroup.EnabledReports = (base.OptionGroup.EnabledReports | ReportType.HTML);
		}
	}
}

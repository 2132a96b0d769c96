/*
 * Command-line generator for PostgreSQL comparisons that writes out every option, whatever the
 * comparison type, option group or server.
 */
using Devart.DbForge.Compare.ConsoleMode;
using Devart.DbForge.Compare.ConsoleMode.Description;
using Devart.DbForge.Compare.PostgreSql;
using Devart.DbForge.DbObjectModels.Controllers.PostgreSql;
using Devart.Shell;
using Devart.Shell.Common;
using System.Data.Common;

namespace Devart.DbForge.Compare
{
	public class PgSqlServerCompareCommandLineGenerator : CompareCommandLineGenerator
	{
		public PgSqlServerCompareCommandLineGenerator(IIocContainer conatiner, CompareCommandLineParameters parameters) : base(conatiner, parameters)
		{
		}

		protected override bool NeedToAppendOption(ComparisonType comparisonType, string option, IOptionGroup options, IServerInformation serverInformation)
		{
			// Returning true unconditionally means no option is filtered out by comparison type,
			// option group or server information.
			return true;
		}
	}
}

/*
 * Adds one persisted PostgreSQL setting to the SQL Complete option group, which the name generator
 * reads to decide whether names in a default schema still get their schema prefix.
 */
using System.ComponentModel;
using Devart.DbForge.SqlComplete;
using Devart.DbForge.LanguageService;
using Devart.DbForge.SqlLanguage;
using Devart.Shell;
using Devart.DbForge.SqlComplete.Core.Features.Common.Options;
using Devart.DbForge.SqlComplete.Core.Features;

namespace Devart.DbForge.SqlComplete.Core.PostgreSql.Features.Common
{
	[OptionGroup(Name = "SqlCompleteOptions")]
	public class PgSqlCompleteOptionGroup : SqlCompleteOptionGroup
	{
		[Persistent]
		[DefaultValue(false)]
		public bool IncludeDefaultSchema = false;

		public PgSqlCompleteOptionGroup(IIocContainer container)
            : base(container)
		{
		}
	}
}

/*
 * Registers help IDs for three connection-editor keywords, and only when the shell runs
 * standalone. HelpKeywords holds the keyword strings as constants in a class that cannot be
 * instantiated.
 */
using System.Collections;
using Devart.Shell.Common;
using Devart.Shell.Common.DataTools;
using Devart.DbForge.Provider;
using Devart.Shell;

namespace Devart.DbForge
{
	internal static class PgSqlHelpKeywordRegistrator
	{
		internal static void Register()
		{
			// For any other IDE type the method returns before registering, so these keywords get
			// no table from here.
			if (ServiceManager.Shell.IdeType != IdeType.Standalone)
				return;

			// Only the three connection-editor keywords are mapped. The other HelpKeywords
			// constants get no entry in this table.
			CommonHelpKeywords.AddKeywordTable(new Hashtable
			{
				{HelpKeywords.ConnectionEditorGeneral, 146},
				{HelpKeywords.ConnectionEditorAdvanced, 147},
				{HelpKeywords.ConnectionEditorSecurity, 148},
			});
		}
	}

	internal sealed class HelpKeywords
	{
		public const string ConnectionEditorGeneral = "Devart.DbForge.PostgreSql.ConnectionEditorGeneral";
		public const string ConnectionEditorAdvanced = "Devart.DbForge.PostgreSql.ConnectionEditorAdvanced";
		public const string ConnectionEditorSecurity = "Devart.DbForge.PostgreSql.ConnectionEditorSecurity";
		public const string ConnectionPrompt = "Devart.DbForge.PostgreSql.ConnectionPrompt";
		public const string ServerBrowseDialog = "Devart.DbForge.PostgreSql.ServerBrowseDialog";
		public const string ParametersEditor = "Devart.DbForge.PostgreSql.ParametersEditor";
		public const string SecurityManager = "Devart.DbForge.PostgreSql.SecurityManager";
		public const string MappingOwnersForm = "Devart.DbForge.PostgreSql.MappingOwnersForm";

		private HelpKeywords()
		{
		}
	}
}

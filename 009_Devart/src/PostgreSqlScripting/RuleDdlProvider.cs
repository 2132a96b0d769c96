/*
 * Produces PostgreSQL rule statements. Create returns the stored definition without trailing
 * semicolons, and drop builds DROP RULE … ON with the rule's target. Any other action code throws
 * ArgumentException.
 */
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.Shell;
using System;
using Devart.DbForge;

namespace PostgreSqlScripting
{
	internal class RuleDdlProvider : IDdlProvider
	{
		#region Constants

		private const int CreateAction = 1;
		private const int DropAction = 2;

		#endregion

		#region IDdlProvider Members

		public string GenerateDdl(IScriptAction action, IOptionGroup options, IServerInformation serverInfo)
		{
			PgSqlRuleModel model = action.Model as PgSqlRuleModel;

			switch (action.Type)
			{
				case CreateAction:
					return GenerateCreateSql(model, options, serverInfo);
				case DropAction:
					return GenerateDropSql(model, options, serverInfo);
				default:
					throw new ArgumentException(string.Format("Action type: {0} is not supported for {1}", action.Type, action.Model.Type));
			}
		}

		#endregion

		#region Methods

		private string GenerateCreateSql(PgSqlRuleModel model, IOptionGroup options, IServerInformation serverInfo)
		{
			// TrimEnd strips every trailing semicolon, so "…DO NOTHING;;" becomes "…DO NOTHING";
			// text ending in "; " with a space is returned unchanged.
			return model.DefinitionText.EndsWith(";") ? model.DefinitionText.TrimEnd(';') : model.DefinitionText;
		}

		private string GenerateDropSql(PgSqlRuleModel model, IOptionGroup options, IServerInformation serverInfo)
		{
			// DROP RULE must name the table as well, so the plain rule name is paired with the
			// full name of model.Target's object.
			return string.Format("DROP RULE {0} ON {1}",
				model.ModelName.ValidName, model.Target.Object.ModelName.ValidFullName);
		}

		#endregion
	}
}

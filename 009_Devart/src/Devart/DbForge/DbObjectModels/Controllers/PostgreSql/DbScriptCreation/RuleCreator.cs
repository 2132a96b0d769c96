/*
 * Builds PostgreSQL DDL text for a rule, dispatching on the action type as the foreign key creator
 * does. Type 1 returns the rule's stored definition with trailing semicolons removed, and type 2
 * builds a DROP RULE statement from the rule and its target. Other types raise ArgumentException.
 */
using System;
using System.Runtime.CompilerServices;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.Shell;

namespace Devart.DbForge.DbObjectModels.Controllers.PostgreSql.DbScriptCreation
{
	internal class RuleCreator : global::Devart.DbForge.IDdlProvider
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GenerateDdl(global::Devart.DbForge.IScriptAction action, global::Devart.Shell.IOptionGroup options, global::Devart.DbForge.IServerInformation serverInformation)
		{
			PgSqlRuleModel pgSqlRuleModel = action.Model as PgSqlRuleModel;
			int type = action.Type;
			if (type != 1)
			{
				if (type == 2)
				{
					return GenerateDropDdl(pgSqlRuleModel, options, serverInformation);
				}
			}
			else
			{
				return GenerateCreateDdl(pgSqlRuleModel, options, serverInformation);
			}
			throw new ArgumentException(string.Format("Action type: {0} is not supported for {1}", action.Type, action.Model.Type));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GenerateCreateDdl(PgSqlRuleModel model, global::Devart.Shell.IOptionGroup options, global::Devart.DbForge.IServerInformation serverInformation)
		{
			// TrimEnd strips every trailing semicolon, not just one, so text ending in ";;" loses
			// both. A space after the last semicolon makes EndsWith false, and the text comes back
			// unchanged.
			if (model.DefinitionText.EndsWith(";"))
			{
				return model.DefinitionText.TrimEnd(new char[]
				{
					';'
				});
			}
			return model.DefinitionText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GenerateDropDdl(PgSqlRuleModel model, global::Devart.Shell.IOptionGroup options, global::Devart.DbForge.IServerInformation serverInformation)
		{
			// Takes the rule's unqualified name and the fully qualified name of its Target table,
			// matching the DROP RULE name ON table form.
			return string.Format("DROP RULE {0} ON {1}", model.ModelName.ValidName, model.Target.Object.ModelName.ValidFullName);
		}
	}
}

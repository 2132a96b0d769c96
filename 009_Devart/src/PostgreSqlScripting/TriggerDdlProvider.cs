/*
 * Produces PostgreSQL statements for one trigger. Code 1 returns the stored DefinitionText, and 2
 * emits DROP TRIGGER … ON its table. Code 101 enables and 100 disables the single trigger through
 * ALTER TABLE; table-wide switching uses codes 102 and 103 in the table provider. Any other code
 * throws ArgumentException.
 */
using System;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.Shell;

namespace PostgreSqlScripting
{
	internal class TriggerDdlProvider : IDdlProvider
	{
		#region Constants

		private const int CreateAction = 1;
		private const int DropAction = 2;
		private const int DisableTriggerAction = 100;
		private const int EnableTriggerAction = 101;

		#endregion

		#region IDdlProvider Members

		public string GenerateDdl(IScriptAction action, IOptionGroup options, IServerInformation serverInfo)
		{
			// 'as' gives null for another model type, which then fails inside the chosen method
			// rather than at a cast.
			PgSqlTriggerModel model = action.Model as PgSqlTriggerModel;

			switch ((int)action.Type)
			{
				case CreateAction:
					return GenerateCreateSQL(model, options, serverInfo);
				case DropAction:
					return GenerateDropSql(model, options, serverInfo);
				case EnableTriggerAction:
					return GenerateEnableTrigger(model, options, serverInfo);
				case DisableTriggerAction:
					return GenerateDisableTrigger(model, options, serverInfo);
				default:
					throw new ArgumentException(string.Format("Action type: {0} is not supported for {1}", action.Type, action.Model.Type));
			}
		}

		#endregion

		#region Methods

		private string GenerateCreateSQL(PgSqlTriggerModel model, IOptionGroup options, IServerInformation serverInfo)
		{
			return model.DefinitionText;
		}

		private string GenerateDropSql(PgSqlTriggerModel model, IOptionGroup options, IServerInformation serverInfo)
		{
			// Trigger names are per table, so DROP TRIGGER needs ON; the table comes from Target
			// when it is set, otherwise from Parent.
			return string.Format("DROP TRIGGER {0} ON {1}", model.ModelName.ValidName, (model.Target ?? model.Parent).Object.ModelName.ValidFullName);
		}

		private string GenerateEnableTrigger(PgSqlTriggerModel model, IOptionGroup options, IServerInformation serverInfo)
		{
			// Enable and disable read the table from Parent only, unlike drop, which first checks
			// Target.
			DbObjectModel table = (DbObjectModel)model.Parent.Object;

			return string.Format("ALTER TABLE {0}\r\n  ENABLE TRIGGER {1}",
				table.ModelName.ValidFullName, model.ModelName.ValidName);
		}

		private string GenerateDisableTrigger(PgSqlTriggerModel model, IOptionGroup options, IServerInformation serverInfo)
		{
			DbObjectModel table = (DbObjectModel)model.Parent.Object;

			return string.Format("ALTER TABLE {0}\r\n  DISABLE TRIGGER {1}",
				table.ModelName.ValidFullName, model.ModelName.ValidName);
		}

		#endregion
	}
}

/*
 * Handles only the table-wide trigger switches: code 102 emits ALTER TABLE … ENABLE TRIGGER ALL
 * and 103 emits DISABLE TRIGGER ALL. Any other code, including 1 and 2, throws ArgumentException.
 */
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.Shell;
using System;
using Devart.DbForge;

namespace PostgreSqlScripting
{
	internal class TableDdlProvider : IDdlProvider
	{
		#region Constants

		private const int EnableAllTriggersAction = 102;
		private const int DisableAllTriggersAction = 103;

		#endregion

		#region IDdlProvider Members

		public string GenerateDdl(IScriptAction action, IOptionGroup options, IServerInformation serverInfo)
		{
			PgSqlTableModel model = action.Model as PgSqlTableModel;

			// The action type is cast to int so it can match the integer constants.
			switch ((int)action.Type)
			{
				case EnableAllTriggersAction:
					return GenerateEnableTrigger(model, options, serverInfo);
				case DisableAllTriggersAction:
					return GenerateDisableTrigger(model, options, serverInfo);
				default:
					throw new ArgumentException(string.Format("Action type: {0} is not supported for {1}", action.Type, action.Model.Type));
			}
		}

		#endregion

		#region Methods

		private string GenerateEnableTrigger(PgSqlTableModel model, IOptionGroup options, IServerInformation serverInfo)
		{
			// "ALL" in PostgreSQL covers every trigger on the table, including the internal ones
			// that enforce foreign keys.
			return string.Format("ALTER TABLE {0}\r\n  ENABLE TRIGGER {1}", model.ModelName.ValidFullName, "ALL");
		}

		private string GenerateDisableTrigger(PgSqlTableModel model, IOptionGroup options, IServerInformation serverInfo)
		{
			return string.Format("ALTER TABLE {0}\r\n  DISABLE TRIGGER {1}", model.ModelName.ValidFullName, "ALL");
		}

		#endregion
	}
}

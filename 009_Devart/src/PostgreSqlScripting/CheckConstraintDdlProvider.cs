/*
 * Builds PostgreSQL statements for a check constraint. GenerateDdl casts the action's model and
 * switches on the action code: 1 produces ALTER TABLE … ADD using text from a script builder
 * resolved from the container, and 2 produces ALTER TABLE … DROP CONSTRAINT. Both take the owning
 * table from model.Parent.Object. Any other code throws ArgumentException.
 */
using System;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.Shell;

namespace PostgreSqlScripting
{
	internal class CheckConstraintDdlProvider : IDdlProvider
	{
		#region Constants

		private const int CreateAction = 1;
		private const int DropAction = 2;

		#endregion

		#region IDdlProvider Members

		public string GenerateDdl(IScriptAction action, IOptionGroup options, IServerInformation serverInfo)
		{
			// A direct cast, so a model of another kind fails here with InvalidCastException
			// before any SQL is built.
			PgSqlCheckConstraintModel model = (PgSqlCheckConstraintModel)action.Model;

			switch (action.Type)
			{
				case CreateAction:
					return GenerateCreateSql(model, serverInfo);
				case DropAction:
					return GenerateDropSql(model);
				default:
					throw new ArgumentException(string.Format("Action type: {0} is not supported for {1}", action.Type, action.Model.Type));
			}
		}

		#endregion

		#region Methods

		private string GenerateCreateSql(PgSqlCheckConstraintModel model, IServerInformation serverInfo)
		{
			DbObjectModel table = (DbObjectModel)model.Parent.Object;

			// The builder is resolved on every call with serverInfo, so the constraint body can
			// vary by server; the result is two lines, ALTER TABLE with the table name and an
			// indented ADD with that body.
			IModelScriptBuilder builder = ServiceManager.GetContainer(Constants.PgSqlProviderId).Resolve<IModelScriptBuilder>(serverInfo);
			return string.Format("ALTER TABLE {0}\r\n   ADD {1}", table.ModelName.ValidFullName, builder.GetDdlText(model, GenerateContentType.Base));
		}

		private string GenerateDropSql(PgSqlCheckConstraintModel model)
		{
			DbObjectModel table = (DbObjectModel)model.Parent.Object;

			// PostgreSQL scopes constraint names to their table, so the constraint takes its plain
			// name while the table takes its full name.
			return string.Format("ALTER TABLE {0}\r\n  DROP CONSTRAINT {1}",
				table.ModelName.ValidFullName, model.ModelName.ValidName);
		}

		#endregion
	}
}

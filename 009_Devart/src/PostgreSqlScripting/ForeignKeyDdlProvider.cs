/*
 * Builds PostgreSQL statements for a foreign key on its owning table. Action 1 adds the key with
 * ALTER TABLE … ADD and a definition from the container's script builder. Action 2 removes it with
 * ALTER TABLE … DROP CONSTRAINT. Both read the table from model.Parent.Object, and any other
 * action code throws.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.Shell;
using System;

namespace PostgreSqlScripting
{
	internal class ForeignKeyDdlProvider : IDdlProvider
	{
		#region Constants

		private const int CreateAction = 1;
		private const int DropAction = 2;

		#endregion

		#region IDdlProvider Members

		public string GenerateDdl(IScriptAction action, IOptionGroup options, IServerInformation serverInfo)
		{
			// A cast instead of 'as', so a mismatched model type fails immediately.
			PgSqlForeignKeyModel model = (PgSqlForeignKeyModel)action.Model;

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

		private string GenerateCreateSql(PgSqlForeignKeyModel model, IServerInformation serverInfo)
		{
			DbObjectModel table = (DbObjectModel)model.Parent.Object;

			// The key's definition text comes from the builder for this server and follows "ADD "
			// on the second line.
			IModelScriptBuilder builder = ServiceManager.GetContainer(Constants.PgSqlProviderId).Resolve<IModelScriptBuilder>(serverInfo);
			return string.Format("ALTER TABLE {0}\r\n   ADD {1}", table.ModelName.ValidFullName, builder.GetDdlText(model, GenerateContentType.Base));
		}

		private string GenerateDropSql(PgSqlForeignKeyModel model)
		{
			DbObjectModel table = (DbObjectModel)model.Parent.Object;

			// Dropping needs only names: the table's full name and the key's plain name, because
			// the constraint belongs to the table.
			return string.Format("ALTER TABLE {0}\r\n  DROP CONSTRAINT {1}",
				table.ModelName.ValidFullName, model.ModelName.ValidName);
		}

		#endregion
	}
}

/*
 * Builds PostgreSQL DDL text for a foreign key constraint. GenerateDdl picks a builder from the
 * action's numeric type: 1 means create and 2 means drop. Any other type raises ArgumentException.
 * Both builders reach the owning table by casting the model's Parent object to DbObjectModel, and
 * both emit an ALTER TABLE statement split over two lines.
 */
using System;
using System.Runtime.CompilerServices;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.Shell;

namespace Devart.DbForge.DbObjectModels.Controllers.PostgreSql.DbScriptCreation
{
	internal class ForeignKeyCreator : global::Devart.DbForge.IDdlProvider
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GenerateDdl(global::Devart.DbForge.IScriptAction action, global::Devart.Shell.IOptionGroup options, global::Devart.DbForge.IServerInformation serverInformation)
		{
			PgSqlForeignKeyModel pgSqlForeignKeyModel = action.Model as PgSqlForeignKeyModel;
			int type = action.Type;
			if (type != 1)
			{
				if (type == 2)
				{
					return GenerateDropDdl(pgSqlForeignKeyModel, options, serverInformation);
				}
			}
			else
			{
				return GenerateCreateDdl(pgSqlForeignKeyModel, options, serverInformation);
			}
			// Reached for any type other than 1 or 2, for example 3. The message reports both the
			// action type and the model's type.
			throw new ArgumentException(string.Format("Action type: {0} is not supported for {1}", action.Type, action.Model.Type));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GenerateCreateDdl(PgSqlForeignKeyModel model, global::Devart.Shell.IOptionGroup options, global::Devart.DbForge.IServerInformation serverInformation)
		{
			DbObjectModel dbObjectModel = (DbObjectModel)model.Parent.Object;
			// The text after ADD is the stored constraint definition as is, so its name and
			// columns come from DefinitionText rather than from this method.
			return string.Format("ALTER TABLE {0}\r\n   ADD {1}", dbObjectModel.ModelName.ValidFullName, model.DefinitionText);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GenerateDropDdl(PgSqlForeignKeyModel model, global::Devart.Shell.IOptionGroup options, global::Devart.DbForge.IServerInformation serverInformation)
		{
			DbObjectModel dbObjectModel = (DbObjectModel)model.Parent.Object;
			// The constraint is named by its unqualified ValidName while the table uses
			// ValidFullName, because DROP CONSTRAINT looks the name up within the given table.
			return string.Format("ALTER TABLE {0}\r\n  DROP CONSTRAINT {1}", dbObjectModel.ModelName.ValidFullName, model.ModelName.ValidName);
		}
	}
}

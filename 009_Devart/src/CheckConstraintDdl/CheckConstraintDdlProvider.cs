/*
 * Builds ALTER TABLE scripts that add or drop a PostgreSQL check constraint, choosing by the
 * action's type code and naming the table through the constraint's parent model.
 */
using System;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.Shell;
using System.Runtime.CompilerServices;

namespace CheckConstraintDdl
{
	class CheckConstraintDdlProvider : IDdlProvider
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GenerateDdl(IScriptAction action, IOptionGroup options, IServerInformation serverInfo)
		{
			PgSqlCheckConstraintModel model = action.Model as PgSqlCheckConstraintModel;

			switch (action.Type)
			{
				case 1:
					return CreateScript(model, options, serverInfo);
					
				case 2:
					return DropScript(model, options, serverInfo);
			}
			// Any type code other than 1 or 2 ends here, and the message reports both the code and
			// the model's type.
			throw new ArgumentException(string.Format("Action type: {0} is not supported for {1}", action.Type, action.Model.Type));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string CreateScript(PgSqlCheckConstraintModel model, IOptionGroup options, IServerInformation serverInfo)
		{
			DbObjectModel parent = (DbObjectModel)model.Parent.Object;

			// The stored definition text follows ADD unchanged, and the options and server
			// information are not used.
			return string.Format("ALTER TABLE {0}\r\n   ADD {1}", parent.ModelName.ValidFullName, model.DefinitionText);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string DropScript(PgSqlCheckConstraintModel model, IOptionGroup options, IServerInformation serverInfo)
		{
			DbObjectModel parent = (DbObjectModel)model.Parent.Object;

			// Unlike the create script, this one uses only the constraint's name, not its
			// definition.
			return string.Format("ALTER TABLE {0}\r\n  DROP CONSTRAINT {1}", parent.ModelName.ValidFullName, model.ModelName.ValidName);
		}
	}
}

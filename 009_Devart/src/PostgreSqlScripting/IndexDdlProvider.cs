/*
 * Produces PostgreSQL index statements. Create returns the stored DefinitionText as it is, and
 * drop builds DROP INDEX from the index's full name. Action codes other than 1 and 2 throw
 * ArgumentException.
 */
using System;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.Shell;

namespace PostgreSqlScripting
{
	internal class IndexDdlProvider : IDdlProvider
	{
		#region Constants

		private const int CreateAction = 1;
		private const int DropAction = 2;

		#endregion

		#region IDdlProvider Members

		public string GenerateDdl(IScriptAction action, IOptionGroup options, IServerInformation serverInfo)
		{
			// 'as' yields null for another model type, so such a mismatch surfaces later as a
			// NullReferenceException inside the chosen method.
			PgSqlIndexModel model = action.Model as PgSqlIndexModel;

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

		private string GenerateCreateSql(PgSqlIndexModel model, IOptionGroup options, IServerInformation serverInfo)
		{
			return model.DefinitionText;
		}

		private string GenerateDropSql(PgSqlIndexModel model, IOptionGroup options, IServerInformation serverInfo)
		{
			DbObjectModel table = (DbObjectModel)model.Parent.Object;

			// DROP INDEX takes no ON clause; the index is named through its full name, not through
			// its table.
			return string.Format("DROP INDEX {0}", model.ModelName.ValidFullName);
		}

		#endregion
	}
}

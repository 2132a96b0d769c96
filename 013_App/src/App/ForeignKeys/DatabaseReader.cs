/*
 * Turns each non-template database row into a virtual database declaration that loads schemas as
 * members, and registers it as a root. The one whose name matches the context's database also
 * becomes the root Database declaration.
 */
using System.Data;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge;

namespace App.ForeignKeys
{
	internal class DatabaseReader : ServerScopeReader
	{
		public override string GetQuery(string connStr)
		{
			return CatalogQueries.DatabasesQuery;
		}

		public override void Read(IDataReader reader)
		{
			string iName = reader.GetString(0);
			DatabaseDeclaration loDatabase = new DatabaseDeclaration(iName, DeclarationType.Database, Renderer.GetImageIndex(DeclarationType.Database), Context.Scope.Location);
			loDatabase.Members.AddLoadUpType(DeclarationType.Schema);
			loDatabase.Properties.SetProperty("IsVirtual", true);
			AddRootDeclaration(loDatabase);

			// Later readers find the current database through GetRootDeclaration.
			if (NamesEquals(iName, Context.GetDatabaseName()))
				Context.SetRootDeclaration(DeclarationType.Database, loDatabase);
		}
	}
}

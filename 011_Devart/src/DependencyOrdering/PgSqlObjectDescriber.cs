/*
 * Resolves the root host for describing objects. A "Database" root type maps to the connection
 * support itself, and any other type is looked up as a database by its full name through the
 * current command.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.Shell;
namespace DependencyOrdering
{
	internal class ObjectSupport
	{
		public ObjectSupport()
		{ }
	}

	internal class PgSqlObjectDescriber : DbObjectDescriber
	{
		public PgSqlObjectDescriber()
		{ }
		protected override IDbObjectDescriberHost GetRootObject(string rootObjectTypeName, string rootObjectFullName)
		{
			if (rootObjectTypeName == "Database")
				return this.ConnectionSupport;
			return this.ConnectionSupport.FindDatabase(rootObjectFullName, this.Command);
		}
	}
}

using System;

namespace Devart.DbForge.DbObjects
{
	/// <summary>The popup menu of tables and views, with "Retrieve Data" on the query of the template.</summary>
	public class DbViewPopupProvider : DbObjectPopupProvider
	{
		public DbViewPopupProvider(Guid provider)
			: base(provider)
		{
		}

		/// <summary>The query "Retrieve Data" runs for the object.</summary>
		protected virtual string RetrieveDataQueryTemplate(IDbObject table) => null;

		public string GetRetrieveDataQuery(IDbObject table) => RetrieveDataQueryTemplate(table);
	}
}

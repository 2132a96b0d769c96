/*
 * Loads the columns of one relation, chosen by the declaration type passed in, and adds them as
 * members of that relation's declaration. GetQuery must run before Read, because it looks up the
 * owner and keeps it in the field that every Read appends to.
 */
using System.Data;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge;
using Devart.Shell.Common;

namespace App.ForeignKeys
{
	internal class ColumnReader : ServerScopeReader
	{
		private readonly BitSet declarationType;
		private ICompositeDeclaration owner;

		public ColumnReader(BitSet type)
		{
			declarationType = type;
		}

		public override string GetQuery(string databaseName)
		{
			owner = Context.GetRootDeclaration(declarationType) as ICompositeDeclaration;
			UserTableTypeDeclaration lpTable = owner as UserTableTypeDeclaration;
			// For a user table type the query filters on its owner id instead of its own Id.
			return string.Format(CatalogQueries.ColumnsQuery, lpTable != null ? lpTable.GetOwnerId() : owner.Id);
		}

		public override void Read(IDataReader reader)
		{
			int id = reader.GetInt32(0);
			string name = reader.GetString(1);
			
			// When LoadFromScript returns null, the attndims dimension from column 5 is not
			// applied.
			var dataType = ColumnTypeInfo.LoadFromScript(reader.GetString(2));
			dataType?.SetDimension(reader.GetInt32(5));

			var tvDeclaration = new ColumnDeclaration(id, name, dataType, Location);
			tvDeclaration.Description = reader.GetString(4);
			// attnotnull is inverted, so a NOT NULL column gets IsNullable false.
			tvDeclaration.Properties.SetProperty("IsNullable", !reader.GetBoolean(3));

			owner.Members.Add(tvDeclaration);
		}
	}
}

/*
 * Loads column rows into the member list of the root composite declaration that the context
 * supplies. GetQuery must run before Read because it stores that parent and puts its id into the
 * query. For a table type it uses the relation id instead. Each Read call then turns one row into
 * a column that is appended to the stored parent.
 */
using Devart.DbForge.DeclarationRepository;
using System.Data;

namespace ColumnDeclarations
{
	internal class ColumnScopeReader : ServerScopeReader
	{
		private readonly Devart.Shell.Common.BitSet elementTypes;

		private ICompositeDeclaration parent;

		public ColumnScopeReader(Devart.Shell.Common.BitSet elementTypes)
		{
			this.elementTypes = elementTypes;
		}

		public override string GetQuery(string filter)
		{
			this.parent = (base.Context.GetRootDeclaration(this.elementTypes) as ICompositeDeclaration);
			TableTypeDeclaration tableType = this.parent as TableTypeDeclaration;
			return string.Format(QueryTemplates.ColumnsQuery, (tableType != null) ? tableType.GetRelationId() : this.parent.Id);
		}

		public override void Read(IDataReader rdr)
		{
			int id = rdr.GetInt32(0);
			string name = rdr.GetString(1);
			DataTypeDescriptor dataTypeInfo = DataTypeDescriptor.Parse(rdr.GetString(2));
			dataTypeInfo.SetArrayDimensions(rdr.GetInt32(5));
			ColumnDeclaration columnDeclaration = new ColumnDeclaration(id, name, dataTypeInfo, base.Location);
			columnDeclaration.Description = rdr.GetString(4);
			// Column 3 holds the opposite of nullability, so it is negated: a true value stores
			// IsNullable as false.
			columnDeclaration.Properties.SetProperty<bool>("IsNullable", !rdr.GetBoolean(3));
			this.parent.Members.Add(columnDeclaration);
		}
	}
}

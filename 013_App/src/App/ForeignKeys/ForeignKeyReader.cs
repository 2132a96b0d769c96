/*
 * Builds foreign key declarations from one row per key column pair and attaches each to its owning
 * table. Consecutive rows with the same constraint oid extend the same declaration, so the query's
 * row order decides how columns group. BeforeFetch must have loaded the table declarations before
 * Read runs.
 */
using System.Data;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;

namespace App.ForeignKeys
{
	internal class ForeignKeyReader : ServerScopeReader
	{
		private IDescribeCollection tables;
		private int tableIndex = 0;
		private ICompositeDeclaration currentTable;
		private ForeignKeyDeclaration currentForeignKey;

		public override string GetQuery(string databaseName)
		{
			// Servers whose version number is at least 9000000 use the UNNEST query, and older
			// ones use the string-search join; both return the same seven columns.
			if (Context.ServerInfo.ServerVersionNumber >= 9000000)
			{
				return CatalogQueries.ForeignKeysCteQuery;
			}
			else
				return CatalogQueries.ForeignKeysJoinQuery;
		}

		public override void BeforeFetch()
		{
			base.BeforeFetch();
			this.tables = base.Context.GetDeclarations(DeclarationType.Table);
		}

		public override void Read(IDataReader reader)
		{
			int fkId = reader.GetInt32(0);

			// A new declaration is made only when the oid changes; otherwise columns 5 and 6
			// append to the current one, which keeps Columns and ReferencedColumns index-aligned.
			currentForeignKey = currentForeignKey == null || currentForeignKey.Id != fkId ? this.CreateForeignKey(reader, fkId) : currentForeignKey;

			currentForeignKey.Columns.Add(reader.GetString(5));
			currentForeignKey.ReferencedColumns.Add(reader.GetString(6));
		}

		private ForeignKeyDeclaration CreateForeignKey(IDataReader reader, int FK_ID)
		{
			string constraintName = reader.GetString(1);
			int table_id = reader.GetInt32(2);
			string fullName = this.NameConverter.Build(SchemaObjectNameFormat.FullyQualifiedName, new[] { this.Context.GetDatabaseName(), reader.GetString(4), reader.GetString(3) });

			// Keeps the last table, so several keys on one table cost a single lookup.
			if (currentTable == null || currentTable.Id != table_id)
				currentTable = (ICompositeDeclaration)ServerScopeReader.GetNextDeclaration(this.tables, table_id, ref tableIndex);
			ForeignKeyDeclaration fk = new ForeignKeyDeclaration(FK_ID, constraintName, -1, this.Location, fullName, DeclarationType.Table);

			currentTable.Members.Add(fk);

			return fk;
		}
	}
}

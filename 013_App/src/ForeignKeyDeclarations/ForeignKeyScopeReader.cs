/*
 * Attaches column rows to foreign key declarations the context already holds. BeforeFetch loads
 * that collection. Each Read then finds the row's key and adds the column to it, with a cursor
 * index kept across rows for the search. The manyToMany flag picks the query and is passed on to
 * AddColumn.
 */
using Devart.DbForge.DeclarationRepository;
using System.Data;

namespace ForeignKeyDeclarations
{
	internal class ForeignKeyScopeReader : ServerScopeReader
	{
		private IDescribeCollection foreignKeys;

		private int foreignKeyIndex;

		private ForeignKeyDeclaration currentForeignKey;

		private readonly bool manyToMany;

		public ForeignKeyScopeReader(bool manyToMany = false)
		{
			this.manyToMany = manyToMany;
		}

		public override string GetQuery(string filter)
		{
			if (!this.manyToMany)
			{
				return QueryTemplates.ForeignKeyColumnsQuery;
			}
			return QueryTemplates.ManyToManyForeignKeyColumnsQuery;
		}

		public override void BeforeFetch()
		{
			base.BeforeFetch();
			this.foreignKeys = base.Context.GetDeclarations(DeclarationType.ForeignKey);
		}

		public override void Read(IDataReader rdr)
		{
			int foreignKeyId = rdr.GetInt32(0);
			int columnNumber = rdr.GetInt32(1);
			string columnName = rdr.GetString(2);
			// A new lookup runs only when the key id differs from the previous row's, so
			// consecutive rows of one key share the found declaration.
			if (this.currentForeignKey == null || this.currentForeignKey.Id != foreignKeyId)
			{
				this.currentForeignKey = (ForeignKeyDeclaration)ServerScopeReader.GetNextDeclaration(this.foreignKeys, foreignKeyId, ref this.foreignKeyIndex);
			}
			this.currentForeignKey.AddColumn(columnNumber, columnName, this.manyToMany);
		}
	}
}

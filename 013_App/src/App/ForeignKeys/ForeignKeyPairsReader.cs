/*
 * Variant of ForeignKeyReader that builds one ColumnPairForeignKey per row and stores numeric
 * column pairs instead of names. Each key is added both to its owning table and to a private
 * collection. AfterFetch publishes that collection as the context's foreign keys, for
 * ForeignKeyColumnReader to fill in.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;

namespace App.ForeignKeys
{
	internal class ForeignKeyPairsReader : ForeignKeyReader
	{
		private readonly IndexedCollection foreignKeys = new IndexedCollection();
		private IDescribeCollection tables;
		private int tableIndex = 0;

		public override string GetQuery(string databaseName)
		{
			return CatalogQueries.ForeignKeysListQuery;
		}

		public override void AfterFetch()
		{
			base.AfterFetch();
			base.Context.SetDeclarations(DeclarationType.ForeignKey, this.foreignKeys);
		}

		public override void BeforeFetch()
		{
			base.BeforeFetch();
			this.tables = base.Context.GetDeclarations(DeclarationType.Table);
		}

		public override void Read(IDataReader reader)
		{
			int foreignKey_Id = reader.GetInt32(0);
			var fk = this.CreateForeignKey(reader, foreignKey_Id);

			fk.SetColumnPairs(this.ReadColumnPairs(reader));

			foreignKeys.Add(fk);
		}

		/// <summary>
		/// Pairs the conkey and confkey arrays by position, so '{2,5}' and '{1,3}' yield (2,1) and
		/// (5,3). As an iterator, its body runs only when the result is enumerated, so the reader
		/// must still be on this row at that point.
		/// </summary>
		private IEnumerable<Tuple<int, int>> ReadColumnPairs(IDataReader reader)
		{
			var ownColsAsc = reader.GetString(5).Trim(new char[] { '{', '}' }).Split(new char[] { ',' });
			var refColsAsc = reader.GetString(6).Trim(new char[] { '{', '}' }).Split(new char[] { ',' });

			for (var i = 0; i < ownColsAsc.Length; ++i)
				yield return new Tuple<int, int>(int.Parse(ownColsAsc[i]), int.Parse(refColsAsc[i]));
		}

		private ColumnPairForeignKey CreateForeignKey(IDataReader reader, int FK_ID)
		{
			string constraintName = reader.GetString(1);
			int table_id = reader.GetInt32(2);

			// The name built is that of the referenced table: the context's database, then column
			// 4 (schema), then column 3 (table).
			string fullName = this.NameConverter.Build(SchemaObjectNameFormat.FullyQualifiedName, new[] { this.Context.GetDatabaseName(), reader.GetString(4), reader.GetString(3) });
			ColumnPairForeignKey fk = new ColumnPairForeignKey(FK_ID, constraintName, this.Location, fullName);
			// Rows are ordered by owning table, so tableIndex lets the search continue from where
			// the previous row left it.
			ICompositeDeclaration table = ServerScopeReader.GetNextDeclaration(this.tables, table_id, ref tableIndex) as ICompositeDeclaration;
			table.Members.Add(fk);

			return fk;
		}
	}
}

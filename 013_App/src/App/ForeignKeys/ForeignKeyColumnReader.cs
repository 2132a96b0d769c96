/*
 * Fills column names into foreign keys that ForeignKeyPairsReader has already created: one
 * instance fills the owning side, and another, with the flag set, fills the referenced side.
 * BeforeFetch takes the collection that reader publishes in AfterFetch, so it must run after that
 * reader has finished.
 */
using System.Data;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.Shell.Common;

namespace App.ForeignKeys
{
	internal class ForeignKeyColumnReader : ServerScopeReader
	{
		private IDescribeCollection foreignKeys;
		private int foreignKeyIndex = 0;
		private ColumnPairForeignKey currentForeignKey;
		private readonly bool isReferenced;

		public ForeignKeyColumnReader(bool _isSubFK = false) : base()
		{
			isReferenced = _isSubFK;
		}

		public override string GetQuery(string databaseName)
		{
			if (!isReferenced)
			{
				return CatalogQueries.ForeignKeyOwnColumnsQuery;
			}
			else
				return CatalogQueries.ForeignKeyRefColumnsQuery;
		}

		public override void BeforeFetch()
		{
			base.BeforeFetch();
			foreignKeys = base.Context.GetDeclarations(DeclarationType.ForeignKey);
		}

		public override void Read(IDataReader reader)
		{
			int fkId = reader.GetInt32(0);
			int pos = reader.GetInt32(1);
			string columnName = reader.GetString(2);

			// Rows arrive grouped by constraint, so a lookup happens only when the oid changes.
			// foreignKeyIndex is passed by ref so the search position carries over from one key to
			// the next.
			if (currentForeignKey == null || currentForeignKey.Id != fkId)
				currentForeignKey = (ColumnPairForeignKey)ServerScopeReader.GetNextDeclaration(foreignKeys, fkId, ref foreignKeyIndex);

			currentForeignKey.AddMatchingColumn(pos, columnName, isReferenced);
		}
	}
}

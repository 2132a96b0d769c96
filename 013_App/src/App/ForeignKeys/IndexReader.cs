/*
 * Reads the primary key and unique constraints of the current root table and adds each one as an
 * index declaration listing its column names. GetQuery fixes the table that every Read then uses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Devart.DbForge.DeclarationRepository;
using Devart.Shell;

namespace App.ForeignKeys
{
	internal class IndexReader : ServerScopeReader
	{
		private ICompositeDeclaration table;

		public override string GetQuery(string databaseName)
		{
			table = Context.GetRootDeclaration(DeclarationType.Table) as ICompositeDeclaration;
			return string.Format(CatalogQueries.ConstraintsQuery, table.Id);
		}

		public override void Read(IDataReader reader)
		{
			string name = reader.GetString(0);
			char type = reader.GetChar(1);
			string members = reader.GetString(2);

			IndexDeclaration loIndex = new IndexDeclaration(name, DeclarationType.Index, this.Location);
			loIndex.IsPrimaryKey = type == 'p';
			loIndex.IsUniqueConstraint = type == 'u';

			// A constraint with no conkey is not added, and neither is any constraint when the
			// table has no loaded columns.
			if (string.IsNullOrEmpty(members))
				return;

			// Columns must already be loaded; conkey numbers are attnums, which are the column ids.
			IList<IDeclaration> loColumns = table.Members.GetMembersOfType(DeclarationType.Column);
			if (loColumns == null || loColumns.Count == 0)
				return;

			// conkey arrives as text such as '{1,3}', which becomes '1' and '3'. If columns with
			// ids 1 and 3 are loaded, both of their names are added in key order.
			members = members.Trim(new char[] { '{', '}' });
			string[] loColNames = members.Split(new char[] { ',' });

			foreach (string colName in loColNames)
			{
				int colNum;
				// Numbers that don't parse or name no loaded column are skipped.
				IDeclaration column;
				if (int.TryParse(colName, out colNum) && (column = loColumns.FirstOrDefault(c => c.Id == colNum)) != null)
				{
					loIndex.Columns.Add(column.Name);
				}
			}

			// The index is added even when no number matched, leaving it with an empty column
			// list.
			table.Members.Add(loIndex);
		}
	}
}
